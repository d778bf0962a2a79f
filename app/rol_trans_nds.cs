/*
 * Lists notes from the srv_rol service and acts on them. On Shown, an init request returns the
 * branches, a permission key, the current date and the closing date; the list for the chosen
 * branch, date range, employee and search text is then loaded into grid_lista. AfterScroll colours
 * the rows on screen from the voided flag and from m_fechacierre. Most actions work on the
 * selected grid row, where type, branch and number together name a note. The create, modify, view,
 * void and print handlers and Contabilizar first check m_permiso, so they depend on the init
 * request having run. Create and modify share one rol_trans_nds_data window, view reuses one
 * rol_trans_nds_ver window, void posts a reason and repaints the row, print builds a report, and
 * Ctrl+F9 posts the note to accounting through srv_cxc.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using SamServer;

namespace sam3_api
{
    public class rol_trans_nds : Form
    {
        #region ------------------------------------------------------------------------------------------ declaraciones globales

        /// <summary>
        /// One helper instance serves every server call, message box, branch load, employee lookup
        /// and report in this form, so all handlers share it.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Closing date from the init response, compared by AfterScroll against each row's
        /// rnot_fecha. Until init succeeds it keeps DateTime's default, the earliest possible date,
        /// so any row dated after that is coloured as outside the closed period.
        /// </summary>
        private System.DateTime m_fechacierre;
        /// <summary>
        /// Permission key passed to each PermisoLeerEspecifico call in the button handlers and in
        /// Contabilizar. Only the Shown handler writes it.
        /// </summary>
        private string m_permiso = "";
        #endregion

        #region ------------------------------------------------------- Configura Grid y Sucursales

        /// <summary>
        /// Builds the controls only. No data is requested until the Shown handler runs.
        /// </summary>
        public rol_trans_nds()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the window position saved by the FormClosed handler under this form's Name,
        /// using the current Left and Top as defaults when nothing is saved yet.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            combo_sucursal.EditorBackColor = sam3_styles.ColorBackClientes1;
            txt_empleado.BackColor = sam3_styles.ColorBackClientes1;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Shown rather than Load, so the window appears before the awaited init request. The init
        /// response supplies branches, permission key, current date and closing date. The list is
        /// then loaded whether the call succeeded or not.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            var x = await clscom.Api_Get("srv_rol", "rol_trans_nds_init", "", true, e_servidor.local);
            if (x.valido)
            {
                // "config" is read as an array, and First takes its first element, so the
                // permission key and dates come from that one entry.
                JObject oinit = JsonConvert.DeserializeObject<JObject>(x.content);
                // Fills the branch combo; Lista_Cargar later reads the branch code from this
                // combo's column 1.
                clscom.App_CargarSucursales((JArray)oinit["mant_sucursales"], combo_sucursal);
                // m_permiso stays empty if init fails, and every permission check below is made
                // against that value.
                m_permiso = oinit["config"].First["PERMISO"].ToString();
                txt_fecha2.Value = Mycls.todate(oinit["config"].First["FECHAACTUAL"]);
                // The default range is the 30 days before the server's current date, taken from
                // the server and not from the local clock.
                txt_fecha1.Value = Mycls.todate(oinit["config"].First["FECHAACTUAL"]).AddDays(-30);
                // AfterScroll needs this value, and the first list load below triggers
                // AfterScroll, so it is set before Lista_Cargar is called.
                m_fechacierre = Mycls.todate(oinit["config"].First["FECHACIERRE"]);
            }

            loadcircle.Stop();
            label_registros.Text = "";
            // Lista_Cargar is async void, so this call returns at its first await, and the lines
            // below run while the list request is still pending.
            Lista_Cargar(false);
            // The audit button is hidden in the designer and shown only for administrator
            // sessions; the F10 shortcut checks this visibility.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }

            sam3_core.GridSeteaColumnas(grid_lista.Cols["rnot_empl_nom"].Index, grid_lista);
            grid_lista.Focus();

        }

        /// <summary>
        /// Pairs with the Load handler. The values stored here are read back as the form's starting
        /// position the next time it opens.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is saved only when not minimized, because a minimized form reports
            // off-screen coordinates that would be restored next time.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this form sees every key before the focused control. Shortcuts
        /// apply only while no grid cell editor is open, leaving keys like Escape to the editor.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            // basecode general keydown para cualquier forma
            //  prioridad para el keydown si está o no está en algun control en especial
            if(grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
                {
                    //Escape - Salir de la forma
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Escape steps out of the grid to the branch combo first; a second Escape
                    // closes the form, unless the combo list is open.
                    if (grid_lista.Focused)
                    {
                        combo_sucursal.Focus();
                        return;
                    }
                    else if (combo_sucursal.DroppedDown == false)
                    {
                        cmd_close.PerformClick();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Contabilizar();
                    return;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    //F4 - Nuevo
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    //F3 - Anular
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
                {
                    //F6 - Modificar
                    if (cmd_modificar.Enabled)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_modificar.PerformClick();
                        return;
                    }

                }
                else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt)
                {
                    //F10 - Auditoría
                    if (cmd_auditoria.Visible)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_auditoria.PerformClick();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
                {
                    //F11 - actualizar
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                    return;
                }
            
                else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift )
                {
                    //Ctrl+P - Impresion
                    if (cmd_imprimir.Enabled)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_imprimir.PerformClick();
                    }
                }
            
            }
        }


        /// <summary>
        /// F5 opens the employee picker only when the field is editable; every other key goes to
        /// the shared key handler.
        /// </summary>
        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is not handled by the form-level handler, so with KeyPreview on it still reaches
            // this control.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly)
            {
                //F5 - Buscar empleado
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The picker's encontrado is 1 when an employee was chosen; any other value leaves
                // the field and the name unchanged.
                mod_rol_empleados_mini x = clscom.Lista_Empleados(false, false, 0);
                if (x.encontrado == 1)
                {
                    txt_empleado.Tag = x.empl_numero;
                    txt_empleado.Value = x.empl_numero;
                    txt_empleado_nombre.Text = x.empl_nombre_comp;
                    // Sending TAB moves focus off the field, which fires Validated. The Tag
                    // already matches, so no second lookup is made.
                    SendKeys.Send("{TAB}");
                }

                return;
            }
            else
            {
                // Keys other than F5, and F5 on a read-only field, go to the shared handler used
                // by the other input controls.
                sam3_core.KeysProcessEvent(sender, e, true);
            }

        }


        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            // Tag holds the employee number last confirmed by a lookup, so the server search runs
            // only when the typed number differs from it; otherwise leaving the field does not
            // trigger another request.
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                // The field and the name label are overwritten with whatever the search returns,
                // so a number that matches no employee is replaced by the search result's number.
                var x = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);
                txt_empleado.Value = x.empl_numero;
                txt_empleado_nombre.Text = x.empl_nombre_comp;
            }

            // Storing the current value as the Tag records it as confirmed, so leaving the field
            // again without editing does not search again.
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }

        /// <summary>
        /// Rebinds grid_lista from the server for the current filters. With recordarrow true, it
        /// tries to put the selection and scroll back where they were; both calls in this form pass
        /// false.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // The row and scroll position are captured before the grid is rebound, because
                // setting DataSource resets both.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // Both dates are read from the date editors with no check that fecha1 comes before
                // fecha2; the range is sent as entered.
                DateTime dfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime dfecha2 = Mycls.todate(txt_fecha2.Value);
                // The branch code comes from the combo's second column at the selected index, not
                // from the displayed text.
                int nsucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // A cleared employee field is reset to 0 so the query string below can call
                // ToString on it; 0 is sent as the employee filter, the same value as the field's
                // NullText.
                if (txt_empleado.Value == null)
                {
                    txt_empleado.Value = 0;
                }

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Dates go out as yyyy-MM-dd whatever the display format. For example, branch 2
                // from 01/03/2024 to 31/03/2024 gives "suc=2&fecha1=2024-03-01&fecha2=2024-03-31".
                string parms = "suc=" + nsucursal.ToString() + "&fecha1=" + dfecha1.ToString("yyyy-MM-dd") + "&fecha2=" + dfecha2.ToString("yyyy-MM-dd");
                // The search text is appended trimmed and URL-encoded, so
                // characters such as '&' or '=' in it do not change how the query string splits.
                parms = parms + "&cliente=" + txt_empleado.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                // The request is awaited, so the UI stays responsive; cmd_actualizar is disabled
                // meanwhile, so the refresh button cannot start a second load.
                var x = await clscom.Api_Get("srv_rol", "rol_trans_nds_lista", parms, true, e_servidor.local);
                if (x.valido)
                {
                    // The response must hold tables named "rol_notas" and "config". If either is
                    // missing, the table lookup gives null, and the access below throws into the
                    // catch block.
                    DataSet orows = JsonConvert.DeserializeObject<DataSet>(x.content);
                    // AutoGenerateColumns is false, so only the grid columns defined in the
                    // designer resource show data, matched by field name such as rnot_anulado and
                    // rnot_fecha.
                    grid_lista.DataSource = orows.Tables["rol_notas"];
                    // The record count comes from the server's config table, not from the grid's
                    // row count.
                    label_registros.Text = orows.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow == true)
                    {
                        // Restores are bounded by the new row count because the reloaded list can
                        // be shorter. A saved row of 1 or less is not restored, which leaves the
                        // grid's default position.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }

                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }

                }

                // Runs even when the request fails, so rows already on screen keep consistent
                // colours.
                AfterScroll();
                // Count above 1 means at least one data row beyond the header. Only then is the
                // cursor moved to column 0.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }

            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc);
            }

            // These steps follow the try/catch so the spinner stops and the refresh button is
            // enabled again even after an exception.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Colours only the rows from TopRow to BottomRow, so it must run again after every scroll,
        /// sort or reload. Rows scrolled into view would otherwise keep stale colours.
        /// </summary>
        private void AfterScroll()
        {
            // BottomRow is not above 0 when no data row is visible, so an empty list skips the
            // loop.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // Each row gets its own style through StyleNew. A row repainted by
                // cmd_anular_Click keeps that style until this loop paints it again.
                for (int irow = grid_lista.TopRow; irow <= grid_lista.BottomRow; irow++)
                {
                    // Voided takes priority: a voided note is pink even if its date falls inside
                    // the closed period.
                    if (Mycls.toint(grid_lista[irow, "rnot_anulado"]) == 1)
                    {
                        grid_lista.Rows[irow].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[irow].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[irow, "rnot_fecha"]) <= m_fechacierre)
                    {
                        grid_lista.Rows[irow].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[irow].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[irow].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[irow].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 in the grid opens the selected note for viewing. The form handler does not take F5,
        /// so it arrives here.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// Every scroll repaints the newly visible rows through AfterScroll.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void grid_lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }


        #endregion 

        #region --------------------------------------------------------------------------------- procesos principales desde los botones

        /// <summary>
        /// Reloads with recordarrow false, so the selection is not restored after the refresh.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        // respuesta a cualquier evento simple de keydown
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Needs the create permission. No grid row is involved, so creating works even with an
        /// empty list.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Only one create/modify window may exist at a time. The existing one is focused
            // instead of opening another.
            if (!sam3_core.FormaExiste("rol_trans_nds_data"))
            {
                // Transacc_Crear is called before Show, so the window opens already set up for a
                // new note. It is parented to the application's main form.
                rol_trans_nds_data NuevaForma = new rol_trans_nds_data();
                NuevaForma.Transacc_Crear();
                NuevaForma.MdiParent = sam3_core.m_mainform;
                NuevaForma.Show();
                NuevaForma.Focus();
                NuevaForma.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("rol_trans_nds_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Needs the modify permission and a selected data row; the note's type, branch and number
        /// are handed to the editor window.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Row 0 is the header row, so only values above 0 point at a data row; otherwise the
            // form just beeps.
            if (grid_lista.Row > 0)
            {
                try
                {
                    // A voided note is refused before the editor opens. Modification relies only
                    // on this flag in the list row.
                    if (Mycls.toint(grid_lista[grid_lista.Row, "rnot_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                    }
                    else
                    {
                        // These three cells identify the note. The view, void, print, audit and
                        // accounting actions read the same three columns from the selected row.
                        string ntipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                        int nsucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                        Int64 lnumero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                        // arranca el modificador de registro
                        if (!sam3_core.FormaExiste("rol_trans_nds_data"))
                        {
                            rol_trans_nds_data NuevaForma = new rol_trans_nds_data();
                            NuevaForma.MdiParent = this.MdiParent;
                            // Transacc_Modificar is called after MdiParent is set and before Show,
                            // so the window loads the note before it appears.
                            NuevaForma.Transacc_Modificar(ntipo, nsucursal, lnumero);
                            NuevaForma.Show();
                            NuevaForma.Focus();
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste("rol_trans_nds_data", sam3_core.m_mainform);
                        }
                    }
                }
                catch (Exception info)
                {
                    clscom.msgerror_ex(info);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Needs the consult permission. A voided note can still be viewed, because the voided flag
        /// is not checked here.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                //  arranca el consultador de registro
                try
                {
                    string ntipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int nsucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    Int64 lnumero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    // The viewer window is reused when one is already open, so viewing another
                    // note replaces its contents instead of opening a new window.
                    rol_trans_nds_ver consultador = (rol_trans_nds_ver)sam3_core.FormaGetObj("rol_trans_nds_ver");
                    if (consultador == null)
                    {
                        consultador = new rol_trans_nds_ver();
                        consultador.MdiParent = this.MdiParent;
                    }

                    consultador.Transacc_Consultar(ntipo, nsucursal, lnumero);
                    consultador.Show();
                    consultador.Focus();
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc);
                }
            }

            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Sends the void request only after the reason dialog returns OK. The reason text is the
        /// POST body, and type, branch and number go in the query string.
        /// </summary>
        private async void cmd_anular_Click(Object sender, EventArgs e)
        {
            // Needs the maintenance permission, the same one Contabilizar requires.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    int procesado = 0;
                    // The row index is captured before the dialog and the await, so the result is
                    // written to the row that was voided even if the selection moves while the
                    // request runs.
                    int xrow = grid_lista.Row;
                    string ntipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int nsucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    Int64 lnumero = Mycls.tolng(grid_lista[grid_lista.Row, "rnot_numero"]);
                    DateTime dfecha = Mycls.todate(grid_lista[grid_lista.Row, "rnot_fecha"]);
                    decimal dtotal = Mycls.todec(grid_lista[grid_lista.Row, "rnot_valor"]);
                    string ncliente = grid_lista[grid_lista.Row, "rnot_empl_nom"].ToString();
                    if (procesado == 0)
                    {
                        cxc_trans_anulacion anulform = new cxc_trans_anulacion();
                        anulform.txt_trans_tipo.Text = ntipo;
                        anulform.txt_trans_sucursal.Value = nsucursal;
                        anulform.txt_trans_numero.Value = lnumero;
                        anulform.txt_cliente_nombre.Text = ncliente;
                        anulform.txt_fecha.Value = dfecha;
                        anulform.txt_total.Value = dtotal;
                        // The dialog's DialogResult is read after ShowDialog returns; the form is
                        // disposed afterwards because ShowDialog does not dispose it.
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            // Buttons are disabled only after the user confirms, so cancelling
                            // leaves them as they were; the block after the try/catch enables them
                            // again.
                            loadcircle.Start();
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;

                            procesado = 0;
                            string parms = "tipo=" + ntipo + "&suc=" + nsucursal.ToString() + "&num=" + lnumero.ToString();
                            if ((await clscom.Api_Post(anulform.txt_motivo.Text, "srv_rol", "rol_trans_nds_data_anul", parms, true, e_servidor.local)).valido)
                            {
                                procesado = 1;
                            }

                            // On success the row is marked voided and painted pink in place, with
                            // no list reload, so the selection and scroll position stay where they
                            // are.
                            if (procesado == 1)
                            {
                                // Writing the flag into the grid cell lets later AfterScroll
                                // passes keep the row pink and makes cmd_modificar_Click refuse
                                // the note without a reload.
                                grid_lista[xrow, "rnot_anulado"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            }
                        }

                        anulform.Dispose();
                    }
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc);
                }
            }
            else
            {
                sam3_styles.Beep();
            }

            // Restores the spinner and buttons on every path, including no selection, cancel and
            // exception, since they may have been disabled above.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Needs the print permission and a selected data row. The report is built on the server
        /// from type, branch and number.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string ntipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int nsucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    Int64 lnumero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    string parms = "tipo=" + ntipo + "&suc=" + nsucursal.ToString() + "&num=" + lnumero.ToString();
                    // Report_Init must run before Report_PrintExt2. Its last argument names the
                    // same table name, "rol_notas", that the list request returns.
                    clscom.Report_Init("srv_rol", "rol_trans_nds_print", parms, "rol_notas");
                    clscom.Report_PrintExt2();
                }
                catch (Exception info)
                {
                    clscom.msgerror_ex(info);
                }
            }
            else
            {
                sam3_styles.Beep();
            }

            grid_lista.Focus();
        }

        /// <summary>
        /// The administrator check is repeated here because the click handler can be reached
        /// through PerformClick and not only from the visible button.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // Only administrator sessions may open the audit view; this matches the visibility
            // rule set in the Shown handler.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string ntipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int nsucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    Int64 lnumero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    // "RO" and "DEBITO" are the fixed keys under which this note type's audit
                    // entries are looked up.
                    clscom.AuditoriaVer("RO", "DEBITO", nsucursal, ntipo, lnumero);
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Reached from the Salir button and from the second Escape. Closing fires FormClosed,
        /// which saves the window position.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion 


        /// <summary>
        /// The grid is a read-only list: any text editor the grid opens is made read-only, so
        /// typing cannot change cell values.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Only TextBox editors are made read-only; any other editor type the grid opens is
            // left as it is.
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }
        #region ------------------------------------------------------------------------------ Contabilización


        /// <summary>
        /// Posts the selected note to accounting with no request body. The result is not checked
        /// here, and the list is not refreshed afterwards.
        /// </summary>
        private async void Contabilizar()
        {
            // Needs the maintenance permission, checked before the row check, so an unauthorised
            // user gets the message even with no row selected.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                if (grid_lista.Row > 0)
                {
                    string ntipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int nsucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    Int64 lnumero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    loadcircle.Start();
                    string parms = "tipo=" + ntipo + "&suc=" + nsucursal.ToString() + "&num=" + lnumero.ToString();
                    // This call goes to the srv_cxc service, unlike the other requests in this
                    // form, which use srv_rol.
                    await clscom.Api_Post(null, "srv_cxc", "cxc_proc_contabilizacion_indiv", parms, true, e_servidor.local);
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception e)
            {
                clscom.msgerror_ex(e);
            }
            // Runs after the await or after an exception, so the spinner started above always
            // stops. With no row selected it stops a spinner that was never started.
            loadcircle.Stop();
            grid_lista.Focus();
        }
        #endregion 
        #region --------------------------------------------------------------------------------------------------------------- código generado auto
        /// <summary>
        /// Disposes the components container only when it exists. InitializeComponent never assigns
        /// it, so it stays null here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }



        /// <summary>
        /// Designer setup. KeyPreview is turned on, which the form-level key handler relies on. The
        /// grid starts with only its header row, the audit button starts hidden, and the employee
        /// field shows "0" when empty.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_nds));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(880, 6);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.TabIndex = 371;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(647, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(283, 23);
            this.C1Label13.TabIndex = 370;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nómina: Notas de débito :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label3.Location = new System.Drawing.Point(296, 29);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(65, 20);
            this.Label3.TabIndex = 369;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label4.Location = new System.Drawing.Point(296, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 20);
            this.Label4.TabIndex = 368;
            this.Label4.Text = "Empleado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label2.Location = new System.Drawing.Point(6, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(65, 20);
            this.Label2.TabIndex = 367;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label1.Location = new System.Drawing.Point(6, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(65, 20);
            this.Label1.TabIndex = 366;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_registros.Location = new System.Drawing.Point(647, 32);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(281, 20);
            this.label_registros.TabIndex = 365;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(74, 5);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(211, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 1;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 58);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(926, 404);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_buscar.Location = new System.Drawing.Point(365, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(184, 20);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label2
            // 
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.C1Label2.Location = new System.Drawing.Point(169, 31);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new System.Drawing.Size(25, 17);
            this.C1Label2.TabIndex = 364;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Al";
            this.C1Label2.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(195, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(74, 30);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_empleado
            // 
            this.txt_empleado.AcceptsEscape = false;
            this.txt_empleado.AutoSize = false;
            this.txt_empleado.BackColor = System.Drawing.Color.White;
            this.txt_empleado.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_empleado.EditFormat.CustomFormat = "#######";
            this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empleado.Location = new System.Drawing.Point(365, 5);
            this.txt_empleado.MaxLength = 9;
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.NullText = "0";
            this.txt_empleado.Size = new System.Drawing.Size(61, 20);
            this.txt_empleado.TabIndex = 2;
            this.txt_empleado.Tag = null;
            this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empleado.Value = ((decimal)(0));
            this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
            this.txt_empleado.Validated += new System.EventHandler(this.txt_empleado_Validated);
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.AcceptsEscape = false;
            this.txt_empleado_nombre.AutoSize = false;
            this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.DateTimeInput = false;
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_empleado_nombre.Location = new System.Drawing.Point(430, 5);
            this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_empleado_nombre.MaxLength = 240;
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.NumericInput = false;
            this.txt_empleado_nombre.ReadOnly = true;
            this.txt_empleado_nombre.Size = new System.Drawing.Size(214, 20);
            this.txt_empleado_nombre.TabIndex = 352;
            this.txt_empleado_nombre.TabStop = false;
            this.txt_empleado_nombre.Tag = null;
            this.txt_empleado_nombre.TextDetached = true;
            this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empleado_nombre.WordWrap = false;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(554, 29);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 6;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(193, 467);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 377;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Location = new System.Drawing.Point(288, 467);
            this.cmd_anular.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.Size = new System.Drawing.Size(92, 32);
            this.cmd_anular.TabIndex = 376;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(98, 467);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 375;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 467);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 374;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(384, 467);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 373;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.none;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new System.Drawing.Point(742, 467);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Text = "Salir";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(837, 467);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 378;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // rol_trans_nds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.txt_empleado_nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_trans_nds";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nómina: Notas de débito";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only checked in Dispose; nothing in this form assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Spinner started before each server request and stopped after it, including in the void
        /// and accounting paths.
        /// </summary>
        internal sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Shows "..." while a request runs and then the record count returned by the server.
        /// </summary>
        internal C1.Win.C1Input.C1Label label_registros;
        /// <summary>
        /// Drop-down list limited to its items; column 1 holds the branch code that is sent as suc.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_sucursal;
        /// <summary>
        /// Row-selection list whose columns come from the designer resource; the code reads cells
        /// by the rnot_ column names.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        /// <summary>
        /// Tag holds the last employee number confirmed by a lookup; the Validated handler compares
        /// it with Value to decide whether to search.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        /// <summary>
        /// Disabled and read-only, so only the picker and the employee search write the name into
        /// it.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal sam_button cmd_actualizar;
        internal sam_button cmd_consultar;
        internal sam_button cmd_anular;
        internal sam_button cmd_modificar;
        internal sam_button cmd_nuevo;
        internal sam_button cmd_imprimir;
        /// <summary>
        /// Hidden until the Shown handler finds an administrator session.
        /// </summary>
        internal sam_button cmd_auditoria;
        /// <summary>
        /// DialogResult is Cancel, and the Escape shortcut reaches this button through
        /// PerformClick.
        /// </summary>
        internal sam_button cmd_close;
        #endregion
    }
}
