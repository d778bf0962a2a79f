/*
 * Shows a filtered list of customer debit notes and launches every action on the selected row.
 * Shown loads the branches, the permission string, the server date and the customer closing date,
 * and only then loads the list. Lista_Cargar asks the server for notes by branch, date range,
 * customer and search text, binds the result to the grid and calls AfterScroll to color the
 * visible rows. The button handlers read the key of the selected row (type, branch, number) to
 * open the create, edit or view forms, or to call the void, print, audit and posting endpoints.
 * Each action first checks m_permiso for its own flag.
 */
#pragma warning disable CS1591
using System;

namespace sam3_api
{
    /// <summary>
    /// A non-modal window with no constructor arguments. Child forms are found by their form name
    /// through sam3_core, so this form holds no references to them.
    /// </summary>
    public class cxc_trans_nds : System.Windows.Forms.Form
    {
        #region Código
        /// <summary>
        /// The single helper behind this form's server calls, message boxes, report printing and
        /// audit viewer.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// The customer number that was last resolved. It starts at 0, which matches the designer
        /// value of txt_cliente, so tabbing through an untouched customer box sends no request.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// Stays at DateTime.MinValue until the init call succeeds. Every note date is later than
        /// that, so until then all non-voided rows are colored blue.
        /// </summary>
        private DateTime m_fechacierre_clientes;
        /// <summary>
        /// Each action handler passes this string to PermisoLeerEspecifico with its own flag:
        /// create, modify, consult, maintenance for voiding and posting, and print.
        /// </summary>
        private string m_permiso = "";
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Started before each server call and stopped after it, so the user can see a request is
        /// running.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1Label label_registros;
        /// <summary>
        /// Column 1 of the selected item holds the branch id that Lista_Cargar sends as "suc".
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_sucursal;
        /// <summary>
        /// Row 0 is the header and data rows start at 1. Handlers read cells by column name
        /// (not_tipo, not_sucursal, not_numero, not_fecha, not_anulado and others), so those names
        /// must exist in the bound table.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        /// <summary>
        /// A customer number filter in which 0 means all customers. It drives the name lookup on F5
        /// and on Validating.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_anular;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_auditoria;
        internal tormerix.sam_button cmd_close;
        #endregion

        /// <summary>
        /// Only builds the controls; all data loading waits for the Shown event.
        /// </summary>
        public cxc_trans_nds()
        {
            InitializeComponent();
        }

        #region Eventos de la Forma
        /// <summary>
        /// Runs before the form is painted, so colors and saved position are applied without the
        /// window first appearing at the designer location.
        /// </summary>
        private void cxc_trans_cobros_Load(System.Object sender, System.EventArgs e)
        {
            // colores...
            loadcircle.Stop();

            // Uses the shared customer-module background so these inputs look like the other
            // customer screens.
            combo_sucursal.EditorBackColor = sam3_styles.ColorBackClientes1;
            txt_cliente.BackColor = sam3_styles.ColorBackClientes1;

            // Restores the last saved position, falling back to the designer position when none is
            // stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top); 
        }


        /// <summary>
        /// Initial data is fetched in Shown rather than Load so the form is already on screen while
        /// the spinner runs.
        /// </summary>
        private async void cxc_trans_cobros_Shown(System.Object sender, System.EventArgs e)
        {
            // The spinner runs only for the init request; Lista_Cargar starts it again for its own
            // call.
            loadcircle.Start();
            label_registros.Text = "...";

            // The response object has valido and content; the content is only parsed when valido
            // is true.
            mod_apiresp rs = await clscom.Api_Get("srv_cxc", "cxc_trans_nds_init");
            if (rs.valido)
            {
                // The JSON holds a "mant_sucursales" array and a "config" array whose first
                // element carries PERMISO, FECHAACTUAL and FECHACIERRE_CLIENTES.
                Newtonsoft.Json.Linq.JObject jsonbjt = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(rs.content);

                // Fills the branch combo, which Lista_Cargar reads by column 1 of the selected
                // index.
                clscom.App_CargarSucursales((Newtonsoft.Json.Linq.JArray)jsonbjt["mant_sucursales"], combo_sucursal);
                // The permission string from this call gates every action button; if the call
                // fails it stays empty.
                m_permiso = jsonbjt["config"].First["PERMISO"].ToString();

                // The end date comes from the server's date rather than the local clock, so all
                // workstations start from the same range.
                txt_fecha2.Value = Mycls.todate(jsonbjt["config"].First["FECHAACTUAL"]);
                // The default range is the last 30 days up to the server's current date, for
                // example 2024-03-31 gives 2024-03-01 to 2024-03-31.
                txt_fecha1.Value = Mycls.todate(jsonbjt["config"].First["FECHAACTUAL"]).AddDays(-30);

                // Closing date used when coloring rows; it must be set before Lista_Cargar colors
                // the grid.
                m_fechacierre_clientes = Mycls.todate(jsonbjt["config"].First["FECHACIERRE_CLIENTES"]);
            }

            // fin...
            loadcircle.Stop();
            // Clears the placeholder so Lista_Cargar can show its own "..." and then the record
            // count.
            label_registros.Text = "";

            // Runs even if init failed, so the list is still requested using the designer dates
            // and customer 0.
            Lista_Cargar(false);
            // The F10 shortcut in KeyDown only fires while this button is visible, so
            // non-administrators get neither the button nor the key.
            if (sam3_core.m_usersession.usuario_administrador == 1) { cmd_auditoria.Visible = true; }

            // Called after the first load so column setup applies to the bound columns, keyed on
            // the customer name column.
            sam3_core.GridSeteaColumnas(grid_lista.Cols["not_cliente_nombre"].Index, grid_lista);
            // Gives the grid focus so the arrow keys and F5 act on the list right away.
            grid_lista.Focus();
        }


        /// <summary>
        /// Saves the window position per user under this form's name, using the same keys that Load
        /// reads.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Position is saved only when the form is not minimized, so a minimized window's
            // coordinates are not stored and restored later.
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                // Left and Top are stored separately as integer settings.
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top); 
            }
        }

        /// <summary>
        /// Form-wide shortcut map. Escape steps focus back from the grid to the branch combo, and a
        /// second Escape closes the form. Ctrl+F9 posts, F4 creates, F3 voids, F6 edits, F10
        /// audits, F11 refreshes and Ctrl+P prints. Each matched key is marked handled so the
        /// focused control never receives it.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // All shortcuts are skipped while a grid cell editor is open, so keys typed into the
            // editor are not taken as commands. The form sees keys first because KeyPreview is on.
            if (grid_lista.Editor is null)
            {
                // Every shortcut demands its exact modifier set, so for example Shift+F4 is not
                // taken as F4. Escape closes only when the branch list is not dropped down.
                if (e.KeyCode is System.Windows.Forms.Keys.Escape && e.Control is false && e.Alt is false && e.Shift is false)
                { e.Handled = true; e.SuppressKeyPress = true; if (grid_lista.Focused) { combo_sucursal.Focus(); return; } if (combo_sucursal.DroppedDown is false) { cmd_close.PerformClick(); return; } }
                else if (e.KeyCode is System.Windows.Forms.Keys.F9 && e.Control is true && e.Alt is false && e.Shift is false)
                { e.Handled = true; e.SuppressKeyPress = true; Contabilizar(); return; }
                else if (e.KeyCode is System.Windows.Forms.Keys.F4 && e.Control is false && e.Alt is false && e.Shift is false)
                { e.Handled = true; e.SuppressKeyPress = true; cmd_nuevo.PerformClick(); return; }
                else if (e.KeyCode is System.Windows.Forms.Keys.F3 && e.Control is false && e.Alt is false && e.Shift is false)
                { e.Handled = true; e.SuppressKeyPress = true; cmd_anular.PerformClick(); return; }
                else if (e.KeyCode is System.Windows.Forms.Keys.F6 && e.Control is false && e.Alt is false && e.Shift is false && cmd_modificar.Enabled is true)
                { e.Handled = true; e.SuppressKeyPress = true; cmd_modificar.PerformClick(); return; }
                else if (e.KeyCode is System.Windows.Forms.Keys.F10 && e.Control is false && e.Shift is false && e.Alt is false && cmd_auditoria.Visible is true)
                { e.Handled = true; e.SuppressKeyPress = true; cmd_auditoria.PerformClick(); return; }
                else if (e.KeyCode is System.Windows.Forms.Keys.F11 && e.Control is false && e.Shift is false && e.Alt is false)
                { e.Handled = true; e.SuppressKeyPress = true; cmd_actualizar.PerformClick(); return; }
                else if (e.KeyCode is System.Windows.Forms.Keys.P && e.Control is true && e.Alt is false && e.Shift is false && cmd_imprimir.Enabled is true)
                { e.Handled = true; e.SuppressKeyPress = true; cmd_imprimir.PerformClick(); return; }
            }
        }


        /// <summary>
        /// F5 opens the customer picker, but only while the box is editable. Every other key goes
        /// to the shared Enter handler.
        /// </summary>
        private void txt_cliente_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode is System.Windows.Forms.Keys.F5 && e.Alt is false && e.Control is false && e.Shift is false && txt_cliente.ReadOnly is false)
            {
                // Shown modally, so the code below runs only after the picker closes.
                var myform = new sam3_api.cxc_lista_clientes();
                myform.ShowDialog();
                if (myform.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The picked number is written into the box before the lookup, because
                    // EncontrarCliente builds its filter from the box's value.
                    txt_cliente.Value = myform.m_return_cliente;
                    // last_cliente is set before the lookup so the Validating event raised by the
                    // TAB below sees no change and does not search a second time.
                    last_cliente = myform.m_return_cliente;
                    // Not awaited, so the name appears when the reply arrives, after the TAB below
                    // has already moved focus.
                    EncontrarCliente();
                    // Moves focus on to the next field just as typing a number and pressing Tab
                    // would.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                // Disposed explicitly because a form shown with ShowDialog is hidden, not
                // disposed, when it closes.
                myform.Dispose();
                // Suppressing the key keeps F5 from also reaching the grid or the form map.
                e.SuppressKeyPress = true; e.Handled = true; return;
            }
            else { sam3_core.KeysProcessEventSoloEnter(e); }
        }


        /// <summary>
        /// Runs when focus leaves the customer box, whether by Tab, by mouse or by the SendKeys TAB
        /// after a pick.
        /// </summary>
        private void txt_cliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The lookup runs only when the number differs from the last one resolved, so tabbing
            // through an unchanged box does not call the server again.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                // Zero or negative clears the name instead of searching.
                if (Mycls.tolng(txt_cliente.Value) > 0) { EncontrarCliente(); } else { txt_cliente_nombre.Text = ""; }
                // Updated in both branches, so after clearing to 0 another pass with 0 sends
                // nothing.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }


        /// <summary>
        /// Fills in the customer name from the server; on a failed call the name is blanked so it
        /// never shows a stale customer.
        /// </summary>
        private async void EncontrarCliente()
        {
            // The filter asks for a customer by id, for example customer 1234 gives
            // "id=1234&bydoc=0".
            string filtro = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
            // Awaited, so the form stays responsive while the name is fetched.
            mod_apiresp rs = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", filtro);
            if (rs.valido)
            {
                // The reply is read as a single customer object, and only its name is used.
                SamServer.mod_cxc_clientes mybj = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(rs.content);
                txt_cliente_nombre.Text = mybj.cliente_nombre;
                // Read from the box after the await, so it records whatever number the box holds
                // when the reply arrives.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
            else { txt_cliente_nombre.Text = ""; }
        }

        #endregion

        #region Eventos para listar

        /// <summary>
        /// Reloads the list from the server using branch, date range, customer and search text as
        /// filters.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            // Any exception is shown to the user and the cleanup after the block still runs.
            try
            {
                // Position is captured before the reload so it can be restored when recordarrow is
                // true; the caller passes false for a plain refresh.
                int lastrow = grid_lista.Row;
                // TopRow is saved with Row so the scroll offset can be restored as well as the
                // selection.
                int lasttoprow = grid_lista.TopRow;

                // Both boxes are converted with the same helper, and their order is not checked;
                // the server gets them as entered.
                DateTime xini = Mycls.todate(txt_fecha1.Value);
                DateTime xfin = Mycls.todate(txt_fecha2.Value);

                // The branch id is read from the combo's second column at the current selection,
                // not from its display text.
                int xsuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // An empty customer box is turned into 0 so the filter sends "cliente=0" rather
                // than failing on a null value; 0 means no customer filter.
                if (txt_cliente.Value is null) { txt_cliente.Value = 0; }

                // The refresh button is disabled for the duration of the call, so pressing F11
                // again cannot start a second overlapping load.
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Dates go out as yyyy-MM-dd no matter how the boxes display them, for example
                // 05/03/2024 is sent as 2024-03-05.
                string filtro = "suc=" + xsuc.ToString() + "&fecha1=" + xini.ToString("yyyy-MM-dd") + "&fecha2=" + xfin.ToString("yyyy-MM-dd");
                // The search text is passed through apiparamsendclean before it goes into the
                // query. A full filter looks like
                // "suc=1&fecha1=2024-03-01&fecha2=2024-03-31&cliente=0&buscar=...".
                filtro = filtro + "&cliente=" + txt_cliente.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);

                // If valido is false the grid keeps its previous binding and the label keeps
                // "...".
                mod_apiresp rs = await clscom.Api_Get("srv_cxc", "cxc_trans_nds_lista", filtro);
                if (rs.valido)
                {
                    // Newtonsoft.Json turns a JSON object of named row arrays into a DataSet with
                    // one table per name.
                    System.Data.DataSet listdataset = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(rs.content);

                    // AutoGenerateColumns is off in the designer, so only the predefined columns
                    // show and any extra fields in the table stay hidden.
                    grid_lista.DataSource = listdataset.Tables["cxc_notas"];
                    // The server response carries two tables: "cxc_notas" feeds the grid and
                    // "config" holds the record count in its first row.
                    label_registros.Text = listdataset.Tables["config"].Rows[0]["registros"].ToString();

                    // Only callers passing true get their position back.
                    if (recordarrow is true)
                    {
                        // Row 0 is the header, so only saved positions above 1 that still fit
                        // inside the new row count are restored; a shorter list leaves the grid
                        // where the binding put it.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        // A restored row of 1 or less is skipped, which leaves the first data row
                        // where the binding put it.
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }

                }
                // Runs even when the call failed, so whatever is still bound to the grid gets its
                // colors back.
                AfterScroll();
                // Moving to column 0 only when data rows exist keeps the cursor off the header in
                // an empty list.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }

            // These run after the try block so the spinner stops and the refresh button comes back
            // even when loading throws.
            loadcircle.Stop();
            // Re-enabled here so a failed or throwing load never leaves the refresh button dead.
            cmd_actualizar.Enabled = true;
            // Focus goes back to the grid on every path, so the next shortcut acts on the list.
            grid_lista.Focus();
        }


        /// <summary>
        /// Row styles are set per row, so a reloaded list needs this pass before its colors are
        /// right.
        /// </summary>
        private void AfterScroll()
        {
            // Only the rows on screen are restyled, so this must run again after every scroll,
            // sort and reload; rows that scroll into view keep stale colors otherwise.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // BottomRow is inclusive, so the last partly visible row is styled too.
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                    // Voided notes show pink whatever their date. Other notes dated on or before
                    // the customer closing date show black; later ones show blue, so staff can
                    // tell which notes still fall in an open period.
                    if (Mycls.toint(grid_lista[i, "not_anulado"]) == 1) { grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.Pink; grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black; }
                    else
                    {
                        // A note dated exactly on the closing date counts as closed. With a
                        // closing date of 2024-02-29, a note dated 2024-02-29 is black and one
                        // dated 2024-03-01 is blue.
                        if (Mycls.todate(grid_lista[i, "not_fecha"]) <= m_fechacierre_clientes)
                        { grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White; grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black; }
                        else
                        { grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White; grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194); }
                    }
                }
            }
        }

        private void grid_lista_Click(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// F5 is not in the form-level map, so it reaches this handler and opens the view of the
        /// selected note.
        /// </summary>
        private void grid_lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode is System.Windows.Forms.Keys.F5 && e.Control is false && e.Alt is false && e.Shift is false) { e.Handled = true; e.SuppressKeyPress = true; cmd_consultar.PerformClick(); }
        }

        /// <summary>
        /// Scrolling brings new rows into the visible range, and those rows need restyling.
        /// </summary>
        private void grid_lista_AfterScroll(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e) { AfterScroll(); }

        /// <summary>
        /// Sorting reorders rows under fixed styles, so the visible rows are recolored.
        /// </summary>
        private void grid_lista_AfterSort(System.Object sender, C1.Win.C1FlexGrid.SortColEventArgs e) { AfterScroll(); }

        /// <summary>
        /// A manual refresh passes false, so the position is not restored after reloading.
        /// </summary>
        private void cmd_actualizar_Click(System.Object sender, System.EventArgs e) { Lista_Cargar(false); grid_lista.Focus(); }

        /// <summary>
        /// Shared by the branch combo, the search box and both date boxes, so key navigation
        /// between filters is handled by sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) { sam3_core.KeysProcessEvent(sender, e); }
        #endregion


        #region Botones de opciones

        /// <summary>
        /// Opens the create form; the permission check comes first so an unauthorized user never
        /// reaches the form.
        /// </summary>
        private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
        {
            // Each refusal shows a message and returns without touching the grid.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear) is false) { clscom.msgexcl("Usuario No autorizado."); return; }
            // Only one create/edit form may be open at a time; a second request brings the open
            // one forward.
            if (sam3_core.FormaExiste("cxc_trans_nds_data") is false)
            {
                // Transacc_Crear runs before the form is parented and shown, so the form is
                // already in create mode when it appears.
                var frm = new sam3_api.cxc_trans_nds_data();
                frm.Transacc_Crear();
                frm.MdiParent = sam3_core.m_mainform;
                frm.Show();
                frm.Focus();
                // WindowState must be set after MdiParent is assigned.
                frm.WindowState = System.Windows.Forms.FormWindowState.Normal; /* siempre debe ir despues de la asignacion del mdi principal */
            }
            else { clscom.msgexcl("Ya existe un comprobante en creación/modificación"); sam3_core.FormaEnfocarSiExiste("cxc_trans_nds_data", (System.Windows.Forms.Form)this.MdiParent); }
        }

        /// <summary>
        /// Edits the selected note unless it is voided. Only one create/edit form may exist at a
        /// time.
        /// </summary>
        private void cmd_modificar_Click(System.Object sender, System.EventArgs e)
        {
            // Uses the modify flag, which is separate from the create flag checked by cmd_nuevo.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod) is false) { clscom.msgexcl("Usuario No autorizado."); return; }
            // Row 0 is the header, so a selected row must be above 0; otherwise the user gets a
            // beep.
            if (grid_lista.Row > 0)
            {
                try
                {
                    // Voided notes cannot be edited, so the edit form is never opened for them.
                    if (Mycls.toint(grid_lista[grid_lista.Row, "not_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                    }
                    else
                    {
                        // Type, branch and number together form the note key passed to the edit
                        // form.
                        string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                        int suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                        long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);

                        // The same name check as cmd_nuevo, so a note being created blocks editing
                        // and the other way round.
                        if (sam3_core.FormaExiste("cxc_trans_nds_data") is false)
                        {
                            var frm = new sam3_api.cxc_trans_nds_data();
                            // Parented before Transacc_Modificar so the form is an MDI child while
                            // it loads the note.
                            frm.MdiParent = (System.Windows.Forms.Form)this.MdiParent;
                            frm.Transacc_Modificar(tipo, suc, numero);
                            frm.Show();
                            frm.Focus();
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste("cxc_trans_nds_data", sam3_core.m_mainform);
                        }
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else { sam3_styles.Beep(); }
        }

        /// <summary>
        /// Opens the read-only view for the selected note. It needs the consult flag and a data
        /// row.
        /// </summary>
        private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) is false) { clscom.msgexcl("Usuario No autorizado."); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    // The view form is reused when already open, so consulting another note
                    // reloads the same window.
                    cxc_trans_nds_ver frm = (cxc_trans_nds_ver)sam3_core.FormaGetObj("cxc_trans_nds_ver");
                    // The form is created only when none exists, and it shares this form's MDI
                    // parent.
                    if (frm == null) { frm = new sam3_api.cxc_trans_nds_ver(); frm.MdiParent = this.MdiParent; }
                    // Called on both new and reused forms, so a reused window switches to the
                    // newly selected note.
                    frm.Transacc_Consultar(tipo, suc, numero);
                    frm.Show();
                    frm.Focus();
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else { sam3_styles.Beep(); }
        }

        /// <summary>
        /// Voids the selected note after the user confirms in the void dialog, then marks the row
        /// locally.
        /// </summary>
        private async void cmd_anular_Click(System.Object sender, System.EventArgs e)
        {
            // Voiding is gated by the maintenance flag, the same one Contabilizar uses.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) is false) { clscom.msgexcl("Usuario No autorizado."); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int xapro = 0;
                    // The row index is kept because the selection can move while the void request
                    // is awaited, and the update below must hit the voided row.
                    int xrow = grid_lista.Row;

                    // These values are copied into the dialog so the user sees which note is being
                    // voided.
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "not_numero"]);
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "not_fecha"]);
                    decimal pagos = Mycls.todec(grid_lista[grid_lista.Row, "not_pagos"]);
                    string clinombre = grid_lista[grid_lista.Row, "not_cliente_nombre"].ToString();

                    if (xapro == 0)
                    {
                        // The dialog's fields are filled in before ShowDialog, so they are visible
                        // as soon as it opens.
                        var anulform = new sam3_api.cxc_trans_anulacion();
                        anulform.txt_trans_tipo.Text = tipo;
                        anulform.txt_trans_sucursal.Value = suc;
                        anulform.txt_trans_numero.Value = numero;
                        anulform.txt_cliente_nombre.Text = clinombre;
                        anulform.txt_fecha.Value = fecha;
                        anulform.txt_total.Value = pagos;
                        anulform.ShowDialog();
                        // Only OK continues; a cancelled dialog falls through to disposal and the
                        // cleanup at the end.
                        if (anulform.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // Buttons stay disabled while the void request runs so the same note
                            // cannot be submitted twice.
                            loadcircle.Start();
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;

                            bool procesado = false;
                            // The note key goes in the query string, for example branch 2 and
                            // number 150 give "...&suc=2&num=150".
                            string filtrobase = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + numero.ToString();

                            // The reason typed in the dialog is sent as the request body; the note
                            // key goes in the query string.
                            mod_apiresp rs = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_cxc", "cxc_trans_nds_data_anul", filtrobase);

                            // The row is left untouched when valido is false.
                            if (rs.valido) { procesado = true; }

                            // On success the row is marked voided and recolored in place, without
                            // reloading the whole list.
                            if (procesado is true)
                            {
                                // Setting not_anulado to 1 makes later AfterScroll passes keep the
                                // row pink and makes cmd_modificar refuse to edit it.
                                grid_lista[xrow, "not_anulado"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = System.Drawing.Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                        // Disposed after the request, since ShowDialog forms are not disposed on
                        // close.
                        anulform.Dispose();
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else { sam3_styles.Beep(); }

            // Runs on every exit path, including no row selected and a cancelled dialog, so the
            // buttons always come back enabled.
            loadcircle.Stop();
            // Re-enabled on every path, so a failed request never leaves the void, new and consult
            // buttons disabled.
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Prints the selected note through the report helper, using the print flag.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print) is false) { clscom.msgexcl("Usuario No autorizado."); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    // Built the same way as the void and posting keys, so the same three fields
                    // identify the note.
                    string filtro = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + numero.ToString();
                    // The report is started from the print endpoint together with the two table
                    // names it fills, then printed by the call below.
                    clscom.Report_Init("srv_cxc", "cxc_trans_nds_print", filtro, "cxc_notas", "cxc_pagos");
                    clscom.Report_PrintExt2("", "", true, true);
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else { sam3_styles.Beep(); }
            // Focus returns to the grid whether printing ran, failed or was refused.
            grid_lista.Focus();
        }

        /// <summary>
        /// Shows the audit history of the selected note; it is limited to administrators.
        /// </summary>
        private void cmd_auditoria_Click(System.Object sender, System.EventArgs e)
        {
            // Checked again here because the click can be reached without the button being
            // visible.
            if (sam3_core.m_usersession.usuario_administrador != 1) { clscom.msgexcl("Usuario No autorizado."); return; }            
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    // Passes two fixed strings along with the row's branch, type and number.
                    clscom.AuditoriaVer("CL", "DEBITO", suc, tipo, numero);
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else { sam3_styles.Beep(); }
        }

        /// <summary>
        /// Also reached by Escape through PerformClick in the form-level key handler.
        /// </summary>
        private void cmd_close_Click(System.Object sender, System.EventArgs e) { this.Close(); }

        /// <summary>
        /// Fires each time a cell editor is about to open.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Grid cell editors are made read-only so the list can be browsed and copied but never
            // changed.
            if (grid_lista.Editor is System.Windows.Forms.TextBox) { (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true; }
        }

        /// <summary>
        /// Posts the selected note to accounting through Ctrl+F9; it needs a selected data row and
        /// does not refresh the list afterwards.
        /// </summary>
        private async void Contabilizar()
        {
            // Without the maintenance flag, posting is refused before any row is read.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) is false) { clscom.msgexcl("Usuario No autorizado."); return; }
            try
            {
                // Checked inside the try block so any failure reading the row's cells is reported.
                if (grid_lista.Row > 0)
                {
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    // The spinner is stopped after the try block, so it stops even when the post
                    // throws.
                    loadcircle.Start();

                    string filtrobase = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + numero.ToString();
                    // The body is null; the note key travels only in the query string.
                    await clscom.Api_Post(null, "srv_cxc", "cxc_proc_contabilizacion_indiv", filtrobase);
                }
                else { sam3_styles.Beep(); }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
            loadcircle.Stop();
            grid_lista.Focus();
        }
        #endregion

        #region Diseño de la Forma
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the controls are disposed
            // through the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_trans_nds));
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
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label_registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_sucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).BeginInit();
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
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.C1Label13.Location = new System.Drawing.Point(647, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(283, 23);
            this.C1Label13.TabIndex = 370;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Notas de débito (Internas) :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.Location = new System.Drawing.Point(296, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 20);
            this.Label4.TabIndex = 368;
            this.Label4.Text = "Cliente:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_sucursal.Images.Add((System.Drawing.Image)resources.GetObject("combo_sucursal.Images"));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(74, 5);
            this.combo_sucursal.MatchEntryTimeout = 2000;
            this.combo_sucursal.MaxDropDownItems = 10;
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
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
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
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_buscar.Location = new System.Drawing.Point(365, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(184, 20);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label2
            // 
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.txt_fecha2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(195, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(74, 30);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(365, 5);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 2;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_cliente_nombre.Location = new System.Drawing.Point(430, 5);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(214, 20);
            this.txt_cliente_nombre.TabIndex = 352;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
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
            this.cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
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
            this.cmd_anular.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_anular.ImageIcon = tormerix.SamIcon.block;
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
            this.cmd_modificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.cmd_nuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.cmd_imprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.cmd_auditoria.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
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
            this.cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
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
            // cxc_trans_nds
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
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_cliente_nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_trans_nds";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clientes: Notas de débito (internas)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label_registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_sucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
