/*
 * Lists the sales records of a tax annex for one period, filtered by voucher type, search text and
 * error state, and lets the user create, edit, view, delete, import, check and print them through
 * a local server service. When the form is first shown it fetches a permission code, a date and
 * the list of periods. These fill m_permiso, m_cierre_contab and combo_periodo, which every later
 * action reads. Lista_Cargar sends the filters as a query string and binds the returned table to
 * the grid, and AfterScroll colours the visible rows by their error flag. Function keys, caught at
 * form level, forward to the matching buttons.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class sri_trans_ventas : Form
    {
        /// <summary>
        /// Permission code taken from PERMISO_ANEXOS in the init response. It stays empty until
        /// Shown succeeds, and every button checks it with PermisoLeerEspecifico before acting.
        /// </summary>
        private string m_permiso = "";
        /// <summary>
        /// Shown sets this first from FECHAACTUAL, and each successful list load replaces it with
        /// FECHACIERRE_CONTAB. Create, modify, delete and import refuse a period whose last day is
        /// on or before it. Until it is set it holds DateTime's default minimum, so no period is
        /// blocked.
        /// </summary>
        private DateTime m_cierre_contab;
        /// <summary>
        /// One API client, used for server calls, message boxes and reports alike.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only builds the controls; the data arrives later, in the Shown handler.
        /// </summary>
        public sri_trans_ventas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window position and fills the two fixed filter combos. The periods
        /// are filled later, because they come from the server.
        /// </summary>
        private void comp_trans_compras_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // The position is keyed by the form's Name. The current Left and Top serve as defaults
            // when nothing has been saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            combo_estado.ClearItems();
            // The order matters: the combo's SelectedIndex is sent as the erroneas parameter, so
            // TODAS must stay at index 0 and ERRONEAS at index 1.
            combo_estado.AddItem("TODAS");
            combo_estado.AddItem("ERRONEAS");
            combo_estado.Splits[0].DisplayColumns[0].Width = 30;
            combo_estado.SelectedIndex = 0;

            combo_comprobante.ClearItems();
            // Each item begins with the numeric voucher code. Lista_Cargar and printing convert
            // the first two characters of the text, so "18 VENTAS" gives 18, while "4 N/C" passes
            // "4 " to the conversion. Codes must stay within two characters.
            combo_comprobante.AddItem("0 TODOS");
            combo_comprobante.AddItem("18 VENTAS");
            combo_comprobante.AddItem("4 N/C");
            combo_comprobante.AddItem("5 N/D");
            combo_comprobante.Splits[0].DisplayColumns[0].Width = 30;
            combo_comprobante.SelectedIndex = 0;

        }

        /// <summary>
        /// Async handler. It keeps the spinner running while the init call is awaited, then
        /// triggers the first list load.
        /// </summary>
        private async void comp_trans_compras_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";

            mod_apiresp resp = await clscom.Api_Get("srv_sri", "sri_trans_init", "", true, e_servidor.local);

            if (resp.valido)
            {
                // The content is a JSON object. Its "config" array's first element holds the
                // permission code and the date, and "sri_periodos" holds the periods for the
                // combo.
                JObject datasri = JsonConvert.DeserializeObject<JObject>(resp.content);

                m_permiso = datasri["config"].First["PERMISO_ANEXOS"].ToString();
                m_cierre_contab = Mycls.todate(datasri["config"].First["FECHAACTUAL"]);

                // Fills combo_periodo and selects the first period, which the load below depends
                // on.
                CargarFechas(((JArray)datasri["sri_periodos"]));
            }

            loadcircle.Stop();
            label_registros.Text = "";

            // A period is selected only when the server returned at least one. If the init call
            // fails, the grid stays empty and m_permiso stays empty.
            if (combo_periodo.SelectedIndex >= 0)
            {
                // Lista_Cargar is async void, so it returns at its first await. The Focus call
                // that follows runs before the data arrives.
                Lista_Cargar(false);
                grid_lista.Focus();
            }
        }

        /// <summary>
        /// Builds each combo item as semicolon-separated text, which the combo splits into four
        /// columns: label, year, month and half-year flag. For per_mes 6 and per_semestral 1 the
        /// item reads "&lt;year&gt;-JUNIO SEMESTRE;&lt;year&gt;;6;1". The actions later read
        /// columns 1 and 2 by index.
        /// </summary>
        private void CargarFechas(JArray periodos)
        {
            String[] meses = { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };

            combo_periodo.ClearItems();
            foreach (JToken p in periodos)
            {
                // per_mes must be between 1 and 12. It is used minus one as an index into meses,
                // so any other value throws.
                combo_periodo.AddItem(p["per_anio"].ToString() + "-" + meses[Mycls.toint(p["per_mes"]) - 1] + (Mycls.toint(p["per_semestral"]) == 1 ? " SEMESTRE" : "") + ";" + p["per_anio"].ToString() + ";" + p["per_mes"].ToString() + ";" + p["per_semestral"].ToString());
            }

            // The column layout and the selection are applied only when there are items. With no
            // periods nothing is selected, and Shown then skips the first load.
            if (combo_periodo.ListCount > 0)
            {
                combo_periodo.Splits[0].DisplayColumns[0].Width = 40;
                // Columns 1 to 3 hold the raw values and are hidden. Columns 1 and 2 are read back
                // through Columns[n].CellValue(SelectedIndex) to get the year and the month.
                combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
                combo_periodo.Splits[0].DisplayColumns[2].Visible = false;
                combo_periodo.Splits[0].DisplayColumns[3].Visible = false;
                combo_periodo.SelectedIndex = 0;
            }

        }


        /// <summary>
        /// Saves the position only when the form is not minimized, because a minimized window's
        /// Left and Top do not match its normal placement.
        /// </summary>
        private void comp_trans_compras_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }

        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees keys before the focused control does.
        /// Every shortcut except Ctrl+P requires no modifiers. Each fires only when its target
        /// button is enabled, except F11, which always tries the refresh button. F5 is handled in
        /// the grid's own KeyDown.
        /// </summary>
        private void comp_trans_compras_KeyDown(object sender, KeyEventArgs e)
        {
            //ESCAPE
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Marking the key handled and suppressed keeps it from also reaching the focused
                // control.
                e.Handled = true;
                e.SuppressKeyPress = true;

                // A first Escape moves from the grid back to the period combo, and a second one
                // closes the form. While any combo's list is open the form is not closed, so
                // closing a dropdown with Escape does not also close the window.
                if (grid_lista.Focused)
                {
                    combo_periodo.Focus();
                }
                else if (!combo_periodo.DroppedDown && !combo_estado.DroppedDown && !combo_comprobante.DroppedDown)
                {
                    cmd_close.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift && cmd_nuevo.Enabled)
            {

                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && cmd_eliminar.Enabled)
            {

                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift && cmd_importar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_importar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_chequear.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_chequear.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
            {

                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {

                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }

        /// <summary>
        /// Public and async void, so callers cannot await it. It reads the period, voucher type,
        /// search text and error filter, calls the list service, binds the "sri_ventas" table and
        /// refreshes the row colours. With recordarrow true it restores the earlier scroll position
        /// and current row when they still fit the new list.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // These are captured before the grid is rebound, so they can be restored
                // afterwards.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                // Year and month come from the hidden columns of the selected period. The voucher
                // code comes from the first two characters of the combo text.
                int anio = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
                int mes = Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));
                int tcomp = Mycls.toint(combo_comprobante.Text.Substring(0, 2));

                // The refresh button is disabled while the call is awaited, so a second load
                // cannot start over this one. It is re-enabled after the try/catch on every path.
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                // The search text is appended URL-encoded, after trimming.
                string ssql = "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&comp=" + tcomp.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text) + "&erroneas=" + combo_estado.SelectedIndex.ToString();

                // With VENTAS and ERRONEAS chosen, the query holds comp=18 and erroneas=1, next to
                // anio, mes and buscar.
                mod_apiresp resp = await clscom.Api_Get("srv_sri", "sri_trans_ventas_lista", ssql, true, e_servidor.local);

                if (resp.valido)
                {

                    // The JSON becomes a DataSet. "sri_ventas" feeds the grid, and the first row
                    // of "config" gives the record count text and the closing date.
                    DataSet ComisionesView = JsonConvert.DeserializeObject<DataSet>(resp.content);
                    grid_lista.DataSource = ComisionesView.Tables["sri_ventas"];
                    label_registros.Text = ComisionesView.Tables["config"].Rows[0]["registros"].ToString();
                    // This replaces the FECHAACTUAL value that Shown stored, so the date checks
                    // then use the server's closing date.
                    m_cierre_contab = Mycls.todate(ComisionesView.Tables["config"].Rows[0]["FECHACIERRE_CONTAB"]);

                    if (recordarrow)
                    {
                        // Row 0 is the header. Positions are restored only when they are above 1
                        // and inside the new row count, so a position from a longer earlier list
                        // is dropped.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                }

                // Runs whether or not the call succeeded, so the visible rows are always
                // recoloured for what is now bound.
                AfterScroll();

                if (grid_lista.Rows.Count > 1)
                {
                    // Runs only when there is at least one data row below the header.
                    grid_lista.Col = 0; //solo para que apunte en la primera linea seleccionada
                }

                grid_lista.Focus();

            }
            catch (Exception ex)
            {
                // The error is shown and the method goes on, so the lines below still unlock the
                // refresh button and stop the spinner.
                clscom.msgerror_ex(ex);
            }

            cmd_actualizar.Enabled = true;
            loadcircle.Stop();

        }

        /// <summary>
        /// Colours only the rows from TopRow to BottomRow, so it must run again after every scroll
        /// and every load. A row whose ven_error is 1 gets MistyRose with black text; every other
        /// row gets white with the grid's designer blue, 0,0,194.
        /// </summary>
        private void AfterScroll()
        {
            // The loop runs only when the grid reports a visible range.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int r = grid_lista.TopRow; r <= grid_lista.BottomRow; r++)
                {
                    if (Mycls.toint(grid_lista[r, "ven_error"]) == 1)
                    {
                        grid_lista.Rows[r].StyleNew.BackColor = Color.MistyRose;
                        grid_lista.Rows[r].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[r].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[r].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }


        /// <summary>
        /// Checks the create permission, then the closing date for the selected period. It then
        /// opens a single data-entry form in create mode for that year and month.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
          grid_lista.Focus();

          if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false))
          {
            clscom.msgexcl("Usuario No autorizado.");
            return;
          }

          int anio = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
          int mes = Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));
          // The day is the last of the month, so a period is blocked when its whole month ends on
          // or before the closing date. A closing date on the 30th of a 30-day month blocks that
          // month.
          DateTime fecha = new DateTime(anio, mes, DateTime.DaysInMonth(anio, mes));

          if (fecha <= m_cierre_contab)
          {
            clscom.msginfo("Periodo no esta permitido por el cierre contable.");
            return;
          }

          // Only one sri_trans_ventas_data form may be open. If one exists, the user is warned and
          // that form is brought to the front instead.
          if (!sam3_core.FormaExiste("sri_trans_ventas_data"))
          {
            sri_trans_ventas_data frm1 = new sri_trans_ventas_data();

            // The mode and the period are set before Show, so the form opens already loaded.
            frm1.Transacc_Crear(anio, mes);
            frm1.MdiParent = sam3_core.m_mainform;
            frm1.Show();
            frm1.Focus();

            return;
          }
          clscom.msgexcl("Ya existe un comprobante en creación/modificación");
          sam3_core.FormaEnfocarSiExiste("sri_trans_ventas_data", MdiParent);

    }

        /// <summary>
        /// Opens the data-entry form in modify mode for the current row. The row is keyed by six
        /// fields: year, month, client ID type, client ID, voucher type and emission type. Viewing
        /// and deleting use the same key.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Row 0 is the header, so a data row must be current. Otherwise the method only beeps.
            if (grid_lista.Row > 0)
            {
                int anio = Mycls.toint(grid_lista[grid_lista.Row, "ven_anio"]);
                int mes = Mycls.toint(grid_lista[grid_lista.Row, "ven_mes"]);
                int tpid = Mycls.toint(grid_lista[grid_lista.Row, "ven_tpidcliente"]);
                string iden = grid_lista[grid_lista.Row, "ven_idcliente"].ToString();
                int tcomp = Mycls.toint(grid_lista[grid_lista.Row, "ven_tipocomprobante"]);
                string temi = grid_lista[grid_lista.Row, "ven_tipoem"].ToString();
                // The closing check uses the row's own year and month, not the combo's.
                DateTime fecha = new DateTime(anio, mes, DateTime.DaysInMonth(anio, mes));

                if (fecha <= m_cierre_contab)
                {
                    clscom.msginfo("Periodo no esta permitido por el cierre contable.");
                    return;
                }

                if (!sam3_core.FormaExiste("sri_trans_ventas_data"))
                {
                    sri_trans_ventas_data frm1 = new sri_trans_ventas_data();

                    frm1.Transacc_Modificar(anio, mes, tpid, iden, tcomp, temi);
                    frm1.MdiParent = sam3_core.m_mainform;
                    frm1.Show();
                    frm1.Focus();
                    // Restores the window state in case the new form opened minimized or
                    // maximized.
                    frm1.WindowState = FormWindowState.Normal;

                    return;
                }

                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("sri_trans_ventas_data", sam3_core.m_mainform);
            }
            else
            {
                sam3_styles.Beep();
            }

        }

        /// <summary>
        /// Read-only view, so no closing-date check is made. An existing viewer form is reused and
        /// simply reloaded with the new key, so only one viewer is open at a time.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    int anio = Mycls.toint(grid_lista[grid_lista.Row, "ven_anio"]);
                    int mes = Mycls.toint(grid_lista[grid_lista.Row, "ven_mes"]);
                    int tpid = Mycls.toint(grid_lista[grid_lista.Row, "ven_tpidcliente"]);
                    string iden = grid_lista[grid_lista.Row, "ven_idcliente"].ToString();
                    int tcomp = Mycls.toint(grid_lista[grid_lista.Row, "ven_tipocomprobante"]);
                    string temi = grid_lista[grid_lista.Row, "ven_tipoem"].ToString();
                    sri_trans_ventas_ver frm1 = (sri_trans_ventas_ver)sam3_core.FormaGetObj("sri_trans_ventas_ver");
                    if (frm1 == null)
                    {
                        frm1 = new sri_trans_ventas_ver();
                        // A new viewer shares this form's MDI parent.
                        frm1.MdiParent = MdiParent;
                    }

                    frm1.Transacc_Consultar(anio, mes, tpid, iden, tcomp, temi);
                    frm1.Show();
                    frm1.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }

        }

        /// <summary>
        /// Asks for confirmation, naming the row's ven_denocli value. It then checks the closing
        /// date for that row's period and posts the six-field key to the delete service.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    if (clscom.msgyesno("Confirme la eliminación del registro# " + grid_lista[grid_lista.Row, "ven_denocli"].ToString() + "?"))
                    {
                        int anio = Mycls.toint(grid_lista[grid_lista.Row, "ven_anio"]);
                        int mes = Mycls.toint(grid_lista[grid_lista.Row, "ven_mes"]);
                        int tpid = Mycls.toint(grid_lista[grid_lista.Row, "ven_tpidcliente"]);
                        string iden = grid_lista[grid_lista.Row, "ven_idcliente"].ToString();
                        int tcomp = Mycls.toint(grid_lista[grid_lista.Row, "ven_tipocomprobante"]);
                        string temi = grid_lista[grid_lista.Row, "ven_tipoem"].ToString();
                        DateTime fecha = new DateTime(anio, mes, DateTime.DaysInMonth(anio, mes));

                        if (fecha <= m_cierre_contab)
                        {
                            clscom.msginfo("Periodo no esta permitido por el cierre contable.");
                            return;
                        }

                        // Refresh, import and the period combo are locked during the call, so the
                        // list cannot be reloaded or replaced under the pending delete.
                        loadcircle.Start();
                        cmd_actualizar.Enabled = false;
                        cmd_importar.Enabled = false;
                        combo_periodo.Enabled = false;
                        label_registros.Text = "Eliminando...";

                        string ssql = "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&tdoc=" + tpid.ToString() + "&doc=" + iden + "&tcomp=" + tcomp.ToString() + "&temi=" + temi;
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_sri", "sri_trans_ventas_delete", ssql, true, e_servidor.local);
                        if (resp.valido)
                        {
                            // On success only this grid row is removed; the list is not reloaded.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }

                        loadcircle.Stop();
                        cmd_actualizar.Enabled = true;
                        cmd_importar.Enabled = true;
                        combo_periodo.Enabled = true;
                        label_registros.Text = "";
                        grid_lista.Col = 0; //solo para que apunte en la primera linea seleccionada
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Warns that edits made in this period will be lost, then asks the server to rebuild the
        /// period's records. On success it reloads the list. The unlock steps after the try/catch
        /// run on every path, including a "No" answer and a closed period.
        /// </summary>
        private async void cmd_importar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            try
            {

                if (clscom.msgyesno("Al importar información desde ventas la información que haya " + Environment.NewLine + "modificado en este periodo se perderá" + Environment.NewLine + Environment.NewLine + "Desea importar?"))
                {

                    int anio = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
                    int mes = Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));

                    DateTime fecha = new DateTime(anio, mes, DateTime.DaysInMonth(anio, mes));

                    if (fecha <= m_cierre_contab)
                    {
                        clscom.msginfo("Periodo no esta permitido por el cierre contable.");
                        return;
                    }

                    loadcircle.Start();
                    cmd_actualizar.Enabled = false;
                    cmd_importar.Enabled = false;
                    combo_periodo.Enabled = false;
                    label_registros.Text = "Importando exportaciones, espere un momento";
                    // An empty DataTable clears the grid while the server works, so stale rows are
                    // not shown.
                    grid_lista.DataSource = new DataTable();

                    string ssql = "anio=" + anio.ToString() + "&mes=" + mes.ToString();
                    mod_apiresp resp = await clscom.Api_Post(null, "srv_sri", "sri_trans_ventas_import", ssql, true, e_servidor.local);
                    if (resp.valido)
                    {
                        // Not awaited, so the completion message can appear while the list is
                        // still loading.
                        Lista_Cargar(false);
                        clscom.msginfo("Importación terminada...");
                    }

                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            cmd_importar.Enabled = true;
            combo_periodo.Enabled = true;
            label_registros.Text = "";
        }

        /// <summary>
        /// Asks the server to validate the selected period's records and reports how many errors it
        /// found. It then reloads the list, where AfterScroll highlights the flagged rows. No
        /// closing-date check blocks this action.
        /// </summary>
        private async void cmd_chequear_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            try
            {

                if (clscom.msgyesno("La revisión tomará unos minutos, dependiendo de la cantidad de transacciones" + Environment.NewLine + "confirma la operación?"))
                {
                    int anio = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
                    int mes = Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));

                    DateTime fecha = new DateTime(anio, mes, DateTime.DaysInMonth(anio, mes));

                    loadcircle.Start();
                    cmd_actualizar.Enabled = false;
                    cmd_importar.Enabled = false;
                    combo_periodo.Enabled = false;
                    label_registros.Text = "Revisando exportaciones, espere un momento";
                    grid_lista.DataSource = new DataTable();

                    string ssql = "anio=" + anio.ToString() + "&mes=" + mes.ToString();
                    mod_apiresp resp = await clscom.Api_Post(null, "srv_sri", "sri_trans_ventas_chequear", ssql, true, e_servidor.local);
                    if (resp.valido)
                    {
                        // The content is read as an error count. "3" gives "Revisión terminada con
                        // 3 errores", and 0 or anything that converts to no more than 0 gives the
                        // no-errors message.
                        if(Mycls.toint(resp.content)>0)
                        {
                            clscom.msginfo("Revisión terminada con " + resp.content + " errores");
                        }
                        else
                        {
                            clscom.msginfo("Revisión terminada sin errores");
                        }
                        
                    }

                    loadcircle.Stop();
                    cmd_actualizar.Enabled = true;
                    cmd_importar.Enabled = true;
                    combo_periodo.Enabled = true;
                    label_registros.Text = "";
                    // The reload runs after the controls are unlocked. It disables refresh again
                    // on its own while it runs.
                    Lista_Cargar(false);

                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Called for every scroll, so newly visible rows get their error colouring.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// F5 opens the view only while the grid has focus. The form-level handler does not map F5.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// The combos and the search box pass their keys to the shared handler.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        /// <summary>
        /// A plain refresh that does not restore the scroll position or the current row.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints with the same filters and query string as the list, so the report matches what
        /// Lista_Cargar would show. The filters' display text is passed as report parameters.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            try
            {

                string[] meses = { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };

                int anio = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
                int mes = Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));
                DateTime fecha = new DateTime(anio, mes, DateTime.DaysInMonth(anio, mes));

                int tcomp = Mycls.toint(combo_comprobante.Text.Substring(0, 2));

                string ssql = "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&comp=" + tcomp.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text) + "&erroneas=" + combo_estado.SelectedIndex.ToString();

                // The service result is read into the "sri_ventas" table, the same name the list
                // binds.
                clscom.Report_Init("srv_sri", "sri_trans_ventas_print", ssql, "sri_ventas");
                // The month name comes from meses, so mes 3 gives "<year>-MARZO".
                clscom.Report_Addparam("periodo", anio.ToString() + "-" + meses[mes - 1]);
                clscom.Report_Addparam("comprobante", combo_comprobante.Text);
                clscom.Report_Addparam("buscar", txt_buscar.Text);
                clscom.Report_Addparam("estado", combo_estado.Text);
                clscom.Report_PrintExt2("", "", true, true);

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }
    }
}
