/*
 * Lists, for one branch, the users with their assigned cash box and three document authorizations,
 * and changes those assignments through server calls. On load the branch combo is filled from an
 * init call; the list button or F11 sends the chosen branch and search text and binds the returned
 * table to the grid. The cxu_caja cell is edited in place: StartEdit keeps its old value in
 * last_caja and AfterEdit compares, looks up and saves. The authorizations are picked on F5, F3
 * clears a user's row, and BeforeSelChange with the column helpers keeps the cursor on a fixed set
 * of columns.
 */
namespace sam3_api {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using C1.Win.C1List;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    
    public partial class fact_proc_asigncajaauth : System.Windows.Forms.Form {
        
        // -- var internas
        private bool m_cargando;
        
        /// <summary>
        /// Value of the cxu_caja cell when editing starts, set in grid_lista_StartEdit; AfterEdit
        /// compares against it to skip the lookup and save when the text did not change, then
        /// stores the value left in the cell.
        /// </summary>
        private string last_caja = "";
        /// <summary>
        /// Value of the cxu_auth cell when editing starts, set in grid_lista_StartEdit.
        /// </summary>
        private string last_auth = "";
        
        /// <summary>
        /// Client used for every server call, lookup, picker and error message on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        
        // constructor
        public fact_proc_asigncajaauth() {
            // Must run first, since every handler below reads the controls it creates.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Restores the window position saved by FormClosed, then asks the server for the start-up
        /// data and fills the branch combo.
        /// </summary>
        private async void fact_cons_retesxfacts_Load(object sender, System.EventArgs e) {
            // The current Left and Top are the defaults, so a user with no saved setting keeps the
            // designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Cargar datos de inicio
            loadcircle.Start();
            // The init call returns a JSON object whose mant_sucursales array holds the branches.
            // When the response is not valid the combo stays empty, and the spinner is still
            // stopped.
            mod_apiresp response = await clscom.Api_Get("srv_fact", "fact_proc_asigcajaauth_init", "", true);
            if (response.valido) {
                JObject objson = JsonConvert.DeserializeObject<JObject>(response.content);
                CargarSucursales((JArray)objson["mant_sucursales"]);
            }
            loadcircle.Stop();
        }
        
        /// <summary>
        /// Stores the position for the next Load.
        /// </summary>
        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e) {
            // A minimized window reports placeholder coordinates far off screen, so saving them
            // would reopen the form out of view.
            if (this.WindowState != FormWindowState.Minimized) {
                // Guardar configuración usuario
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        
        /// <summary>
        /// The form has KeyPreview set, so these keys are seen here whatever control has focus.
        /// </summary>
        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e) {
            // Escape first takes focus from the grid back to the branch combo; a second Escape, or
            // one pressed elsewhere, closes the form through the close button.
            if (((e.KeyCode == Keys.Escape) 
                        && (e.Control == false && (e.Shift == false && e.Alt == false)))) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (grid_lista.Focused) {
                    combo_sucursal.Focus();
                } else {
                    cmd_close.PerformClick();
                }
                return;
            }
    
            // Ctrl+P is consumed with no action, so no control on the form reacts to it.
            if (((e.KeyCode == Keys.P) 
                        && (e.Control == true && (e.Shift == false && e.Alt == false)))) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
    
            // F11 runs the same listing as the Ver/Listar button.
            if (((e.KeyCode == Keys.F11) 
                        && (e.Control == false && (e.Shift == false && e.Alt == false)))) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                
                cmd_listar.PerformClick();
                return;
            }
        }
        
        /// <summary>
        /// Fills the combo in AddItem mode, where ';' splits an item into columns. Example:
        /// suc_numero 3 and suc_descripcion "MATRIZ" give "03 - MATRIZ;3", so column 0 shows the
        /// padded number and name and column 1 keeps the raw number that CargarData reads.
        /// </summary>
        private void CargarSucursales(JArray sucursales) {
            try {
                combo_sucursal.ClearItems();
                foreach (JToken x in sucursales) {
                    // Mycls.toint makes the two-digit padding numeric, while the hidden column
                    // takes the token's text unchanged.
                    combo_sucursal.AddItem(Mycls.toint(x["suc_numero"]).ToString("00") + " - " + x["suc_descripcion"].ToString() + ";" + x["suc_numero"].ToString());
                }
                // The hidden column and first selection are set after filling, and only when there
                // are items, since both need at least one row.
                if ((combo_sucursal.ListCount > 0)) {
                    combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                    combo_sucursal.SelectedIndex = 0;
                }
            } catch {
            }
        }
        
        /// <summary>
        /// CargarData is async void and returns at its first await, so the grid gets focus while
        /// the data is still loading.
        /// </summary>
        private void cmd_listar_Click(object sender, System.EventArgs e) {
            CargarData();
            
            // posterior
            grid_lista.Focus();
        }
        
        /// <summary>
        /// m_cargando guards against overlapping loads: a second request while one is pending only
        /// beeps.
        /// </summary>
        private async void CargarData() {
            if ((!m_cargando)) {
                m_cargando = true;
    
                // CONEXION AL SERVIDOR
                try {
                    // Reads the hidden column 1 filled in CargarSucursales for the selected item,
                    // i.e. the raw branch number rather than the "03 - MATRIZ" text. Example: "03
                    // - MATRIZ;3" gives suc 3 and the parameter string begins "suc=3".
                    int suc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                    // Started inside the try, yet stopped after it, so an exception still stops
                    // the spinner.
                    loadcircle.Start();
    
                    // post de los parámetros
                    string parametros = "suc=" + suc.ToString();
                    // The search text is appended URL-encoded, so characters such as '&' or '=' in
                    // it do not change the parameter string sent to the server.
                    parametros = parametros + ("&buscar=" + Uri.EscapeDataString(txt_buscar.Text));

                    // preparar datos y recibir datos
                    mod_apiresp response = await clscom.Api_Get("srv_fact", "fact_proc_asigcajaauth_list", parametros, true);
                    // The response is read as a DataSet and the table named fact_cajaxusuario is
                    // bound; other tables in the response are ignored.
                    if (response.valido) {
                        DataSet ds = JsonConvert.DeserializeObject<DataSet>(response.content);
                        grid_lista.DataSource = ds.Tables["fact_cajaxusuario"];
                        // Row 0 is the header, so a count above 1 means at least one user row; the
                        // cursor then goes to that row's cxu_caja cell, the one editable cell.
                        if ((grid_lista.Rows.Count > 1)) {
                            grid_lista.Select(1, grid_lista.Cols["cxu_caja"].Index);
                        }
                    }
                } catch (Exception ex) {
                    // Errors are shown to the user and swallowed, so the steps after the try still
                    // run.
                    clscom.msgerror_ex(ex, "", "");
                }
            
                // Placed after the try so the spinner stops and the guard clears on failure too;
                // otherwise one failed load would block every later one.
                loadcircle.Stop();
                
                m_cargando = false;
            } else {
                sam3_styles.Beep();
            }
        }
        
        /// <summary>
        /// DialogResult Cancel is also set on this button in the designer, and Escape reaches it
        /// through PerformClick.
        /// </summary>
        private void cmd_close_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        
        private void cmd_consultar_Click(object sender, System.EventArgs e) {
            if ((grid_lista.Row > 0)) {
                int suc = Mycls.toint(grid_lista[grid_lista.Row, "factd_sucursal"]);
                long transac = Mycls.tolng(grid_lista[grid_lista.Row, "factd_numero"]);
                if ((transac > 0)) {
                    fact_trans_facturas_ver frm = new fact_trans_facturas_ver();
                    frm.Transacc_Consultar("FAC", suc, transac);
                    frm.ShowDialog();
                    frm.Dispose();
                } else {
                    sam3_styles.Beep();
                }
            } else {
                sam3_styles.Beep();
            }
        }
        
        /// <summary>
        /// Key handling for the branch combo, the search box and the other inputs below is
        /// delegated to sam3_core.KeysProcessEvent with the same arguments.
        /// </summary>
        private void combo_sucursal_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        
        private void combo_grupo_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        
        private void txt_buscar_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        
        private void txt_fecha1_ValueChanged(object sender, System.EventArgs e) {
        }
        
        private void combo_estado_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        
        private void Grid_Lista_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Forces upper case while typing a cash box or authorization code, matching the upper-case
        /// search and branch inputs.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e) {
            if ((((grid_lista.Cols[e.Col].Name == "cxu_caja") 
                        || (grid_lista.Cols[e.Col].Name == "cxu_auth")) 
                        && true)) {
                ((grid_lista.Editor as TextBox)).CharacterCasing = CharacterCasing.Upper;
            }
        }
        
        /// <summary>
        /// Runs before the in-place editor opens: columns that GridIsColModifiable rejects are
        /// cancelled, so only cxu_caja can be typed into; the other assignments go through the F5
        /// pickers.
        /// </summary>
        private void grid_lista_StartEdit(object sender, RowColEventArgs e) {
            try {
                if ((!GridIsColModifiable(e.Col))) {
                    e.Cancel = true;
                } else {
                    if ((e.Col == grid_lista.Cols["cxu_caja"].Index)) {
                        // Keeps the pre-edit text so AfterEdit can tell a real change from leaving
                        // the cell unchanged.
                        last_caja = grid_lista[e.Row, "cxu_caja"].ToString();
                    }
                    if ((e.Col == grid_lista.Cols["cxu_auth"].Index)) {
                        last_auth = grid_lista[e.Row, "cxu_auth"].ToString();
                    }
                }
            } catch (Exception ex) {
                // A missing column name or null cell lands here and is reported with the
                // "StartEdit" tag; the edit is then not cancelled.
                clscom.msgerror_ex(ex, "StartEdit", "");
            }
        }
        
        /// <summary>
        /// A changed code is looked up first. Only a code that is found is saved, and the
        /// description is shown only after the server accepts it. An unknown or empty code clears
        /// both cells locally without calling the server. Reads and writes use e.Row, so moving
        /// the selection during the awaits does not change the target row.
        /// </summary>
        private async void grid_lista_AfterEdit(object sender, RowColEventArgs e) {
            if ((e.Col == grid_lista.Cols["cxu_caja"].Index)) {
                // Example: last_caja "C01" and the cell still "C01" skips everything, so no lookup
                // or save happens when the user tabs through the cell.
                if ((grid_lista[e.Row, "cxu_caja"].ToString() != last_caja)) {
                    if ((grid_lista[e.Row, "cxu_caja"].ToString() != "")) {
                        // Search_Caja looks up the typed code; encontrado equal to 1 marks a
                        // match, and the result carries the account code and description.
                        SamServer.mod_caja_cuentas_mini cajcuenta = await clscom.Search_Caja(grid_lista[e.Row, "cxu_caja"].ToString());
                        if ((cajcuenta.encontrado == 1)) {
                            // Branch and user come from the same row, so the save targets the user
                            // whose cell was edited.
                            int suc = Mycls.toint(grid_lista[e.Row, "cxu_sucursal"]);
                            string usuario = grid_lista[e.Row, "user_username"].ToString();
                            string parametros = "suc=" + suc.ToString();
                            parametros = (parametros 
                                        + ("&user=" + usuario));
                            parametros = (parametros 
                                        + ("&caja=" + cajcuenta.caja_cuenta));
                            // When the server rejects the save the typed code stays in the cell
                            // and the description is not updated.
                            mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_savecaja", parametros, true);
                            if (response.valido) {
                                grid_lista[e.Row, "caja_descripcion"] = cajcuenta.caja_descripcion;
                            }
                        } else {
                            grid_lista[e.Row, "cxu_caja"] = "";
                            grid_lista[e.Row, "caja_descripcion"] = "";
                        }
                    } else {
                        grid_lista[e.Row, "cxu_caja"] = "";
                        grid_lista[e.Row, "caja_descripcion"] = "";
                    }
                    // Set after the save or clear so a later AfterEdit on the same cell compares
                    // against what is now shown.
                    last_caja = grid_lista[e.Row, "cxu_caja"].ToString();
                }
            }
        }
        
        /// <summary>
        /// Selection moves are checked only on data rows (r1 above 0); the header row may take any
        /// column.
        /// </summary>
        private void grid_lista_BeforeSelChange(object sender, RangeEventArgs e) {
            try {
                if ((e.NewRange.r1 > 0)) {
                    // Instead of stopping on an unselectable column the move is cancelled and
                    // redirected. Moving right (old column left of the new one) searches forward,
                    // otherwise it searches backward, so arrow keys skip over the non-selectable
                    // columns.
                    if ((!GridIsColSelectable(e.NewRange.c1))) {
                        e.Cancel = true;
                        if ((e.OldRange.c1 < e.NewRange.c1)) {
                            GridSelectNextCol(e.NewRange.c1);
                        } else {
                            GridSelectPrevCol(e.NewRange.c1);
                        }
                    }
                }
            } catch {
            }
        }
        
        /// <summary>
        /// Handles the grid's shortcut keys on the current row and column; each branch sets Handled
        /// and SuppressKeyPress so the grid does not also act on the key.
        /// </summary>
        private async void Grid_Lista_KeyDown(object sender, KeyEventArgs e) {
            // Escape without Ctrl is swallowed by the grid.
            if (((e.KeyCode == Keys.Escape) 
                        && (e.Control == false))) {
                e.Handled = true;
                e.SuppressKeyPress = true;
            } else {
                // F5 in the cash box column opens the cash box picker instead of typing a code.
                if (((e.KeyCode == Keys.F5) 
                            && ((e.Control == false) 
                            && ((e.Alt == false) 
                            && ((e.Shift == false) 
                            && (grid_lista.Col == grid_lista.Cols["cxu_caja"].Index)))))) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The picker is synchronous and returns the same kind of result as
                    // Search_Caja; encontrado 1 means the user chose a cash box.
                    SamServer.mod_caja_cuentas_mini cajcuenta = clscom.Lista_Cajas();
                    if ((cajcuenta.encontrado == 1)) {
                        int suc = Mycls.toint(grid_lista[grid_lista.Row, "cxu_sucursal"]);
                        string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
                        string parametros = "suc=" + suc.ToString();
                        parametros = (parametros 
                                    + ("&user=" + usuario));
                        parametros = (parametros 
                                    + ("&caja=" + cajcuenta.caja_cuenta));
                        // Same savecaja call as AfterEdit, but here the account code is written to
                        // the cell as well, and only after the server accepts it.
                        mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_savecaja", parametros, true);
                        if (response.valido) {
                            grid_lista[grid_lista.Row, "cxu_caja"] = cajcuenta.caja_cuenta;
                            grid_lista[grid_lista.Row, "caja_descripcion"] = cajcuenta.caja_descripcion;
                        }
                    }
                } else {
                    // F5 in cxu_auth picks an authorization for document type "F" on today's date
                    // and saves it as the user's first authorization.
                    if (((e.KeyCode == Keys.F5) 
                                && ((e.Control == false) 
                                && ((e.Alt == false) 
                                && ((e.Shift == false) 
                                && (grid_lista.Col == grid_lista.Cols["cxu_auth"].Index)))))) {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        int suc = Mycls.toint(grid_lista[grid_lista.Row, "cxu_sucursal"]);
                        string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
                        fact_lista_autorizaciones authform = new fact_lista_autorizaciones();
                        authform.m_param_doc = "F";
                        authform.m_param_suc = suc;
                        authform.m_param_fecha = Mycls.todate(DateTime.Now.Date);
                        // Nothing is saved unless the dialog returns OK; the dialog is disposed in
                        // both cases.
                        if ((authform.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                            int estab = authform.m_return_estab;
                            int ptoemi = authform.m_return_ptoemi;
                            // Example: suc 3, user "ANA", authorization "123", doc "F",
                            // establishment 1 and point 2 give
                            // "suc=3&user=ANA&auth=123&doc=F&estb=1&loc=2".
                            string parametros = "suc=" + suc.ToString();
                            parametros = (parametros 
                                        + ("&user=" + usuario));
                            parametros = (parametros 
                                        + ("&auth=" + authform.m_return_autorizacion));
                            parametros = (parametros 
                                        + ("&doc=" + authform.m_return_doc));
                            parametros = (parametros 
                                        + ("&estb=" + estab.ToString()));
                            parametros = (parametros 
                                        + ("&loc=" + ptoemi.ToString()));
                            mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_saveauth", parametros, true);
                            // The four cells are written only after the server accepts, so the
                            // grid does not show an assignment that was not stored.
                            if (response.valido) {
                                grid_lista[grid_lista.Row, "cxu_auth"] = authform.m_return_autorizacion;
                                grid_lista[grid_lista.Row, "cxu_doc"] = authform.m_return_doc;
                                grid_lista[grid_lista.Row, "cxu_estab"] = estab;
                                grid_lista[grid_lista.Row, "cxu_local"] = ptoemi;
                            }
                        }
                        authform.Dispose();
                    } else {
                        // Same flow as cxu_auth, still with document type "F", but posted to the
                        // saveauth2 endpoint and written to the second set of columns (cxu_auth2,
                        // cxu_doc2, cxu_estab2, cxu_local2).
                        if (((e.KeyCode == Keys.F5) 
                                    && ((e.Control == false) 
                                    && ((e.Alt == false) 
                                    && ((e.Shift == false) 
                                    && (grid_lista.Col == grid_lista.Cols["cxu_auth2"].Index)))))) {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            int suc = Mycls.toint(grid_lista[grid_lista.Row, "cxu_sucursal"]);
                            string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
                            fact_lista_autorizaciones authform = new fact_lista_autorizaciones();
                            authform.m_param_doc = "F";
                            authform.m_param_suc = suc;
                            authform.m_param_fecha = Mycls.todate(DateTime.Now.Date);
                            if ((authform.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                                int estab = authform.m_return_estab;
                                int ptoemi = authform.m_return_ptoemi;
                                string parametros = "suc=" + suc.ToString();
                                parametros = (parametros 
                                            + ("&user=" + usuario));
                                parametros = (parametros 
                                            + ("&auth=" + authform.m_return_autorizacion));
                                parametros = (parametros 
                                            + ("&doc=" + authform.m_return_doc));
                                parametros = (parametros 
                                            + ("&estb=" + estab.ToString()));
                                parametros = (parametros 
                                            + ("&loc=" + ptoemi.ToString()));
                                mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_saveauth2", parametros, true);
                                if (response.valido) {
                                    grid_lista[grid_lista.Row, "cxu_auth2"] = authform.m_return_autorizacion;
                                    grid_lista[grid_lista.Row, "cxu_doc2"] = authform.m_return_doc;
                                    grid_lista[grid_lista.Row, "cxu_estab2"] = estab;
                                    grid_lista[grid_lista.Row, "cxu_local2"] = ptoemi;
                                }
                            }
                            authform.Dispose();
                        } else {
                            // Same flow for the credit-note set: the picker is asked for document
                            // type "C", the save goes to saveauthnc, and the nc columns are
                            // filled.
                            if (((e.KeyCode == Keys.F5) 
                                        && ((e.Control == false) 
                                        && ((e.Alt == false) 
                                        && ((e.Shift == false) 
                                        && (grid_lista.Col == grid_lista.Cols["cxu_authnc"].Index)))))) {
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                int suc = Mycls.toint(grid_lista[grid_lista.Row, "cxu_sucursal"]);
                                string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
                                fact_lista_autorizaciones authform = new fact_lista_autorizaciones();
                                authform.m_param_doc = "C";
                                authform.m_param_suc = suc;
                                authform.m_param_fecha = Mycls.todate(DateTime.Now.Date);
                                if ((authform.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                                    int estab = authform.m_return_estab;
                                    int ptoemi = authform.m_return_ptoemi;
                                    string parametros = "suc=" + suc.ToString();
                                    parametros = (parametros 
                                                + ("&user=" + usuario));
                                    parametros = (parametros 
                                                + ("&auth=" + authform.m_return_autorizacion));
                                    parametros = (parametros 
                                                + ("&doc=" + authform.m_return_doc));
                                    parametros = (parametros 
                                                + ("&estb=" + estab.ToString()));
                                    parametros = (parametros 
                                                + ("&loc=" + ptoemi.ToString()));
                                    mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_saveauthnc", parametros, true);
                                    if (response.valido) {
                                        grid_lista[grid_lista.Row, "cxu_authnc"] = authform.m_return_autorizacion;
                                        grid_lista[grid_lista.Row, "cxu_docnc"] = authform.m_return_doc;
                                        grid_lista[grid_lista.Row, "cxu_estabnc"] = estab;
                                        grid_lista[grid_lista.Row, "cxu_localnc"] = ptoemi;
                                    }
                                }
                                authform.Dispose();
                            } else {
                                // F3 in any column deletes the user's assignments for the branch
                                // on the server and, once accepted, blanks all fourteen cells: the
                                // cash box and its description plus the four cells of each of the
                                // three authorization sets.
                                if (((e.KeyCode == Keys.F3) 
                                            && ((e.Control == false) 
                                            && ((e.Alt == false) 
                                            && (e.Shift == false))))) {
                                    e.Handled = true;
                                    e.SuppressKeyPress = true;
                                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "cxu_sucursal"]);
                                    string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
                                    string parametros = "suc=" + suc.ToString();
                                    parametros = (parametros 
                                                + ("&user=" + usuario));
                                    mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_delete", parametros, true);
                                    if (response.valido) {
                                        grid_lista[grid_lista.Row, "cxu_caja"] = "";
                                        grid_lista[grid_lista.Row, "caja_descripcion"] = "";
                                        grid_lista[grid_lista.Row, "cxu_auth"] = "";
                                        grid_lista[grid_lista.Row, "cxu_doc"] = "";
                                        // Establishment and point columns are reset to 0 rather
                                        // than empty text.
                                        grid_lista[grid_lista.Row, "cxu_estab"] = 0;
                                        grid_lista[grid_lista.Row, "cxu_local"] = 0;
                                        grid_lista[grid_lista.Row, "cxu_auth2"] = "";
                                        grid_lista[grid_lista.Row, "cxu_doc2"] = "";
                                        grid_lista[grid_lista.Row, "cxu_estab2"] = 0;
                                        grid_lista[grid_lista.Row, "cxu_local2"] = 0;
                                        grid_lista[grid_lista.Row, "cxu_authnc"] = "";
                                        grid_lista[grid_lista.Row, "cxu_docnc"] = "";
                                        grid_lista[grid_lista.Row, "cxu_estabnc"] = 0;
                                        grid_lista[grid_lista.Row, "cxu_localnc"] = 0;
                                    }
                                } else {
                                    // Right arrow in cxu_local2 wraps to the cxu_caja cell of the
                                    // next row; on the last row the key is swallowed and the
                                    // cursor stays put.
                                    if (((e.KeyCode == Keys.Right) 
                                                && ((e.Control == false) 
                                                && ((e.Alt == false) 
                                                && ((e.Shift == false) 
                                                && (grid_lista.Col == grid_lista.Cols["cxu_local2"].Index)))))) {
                                        e.Handled = true;
                                        e.SuppressKeyPress = true;
                                        if ((grid_lista.Row < (grid_lista.Rows.Count - 1))) {
                                            grid_lista.Select((grid_lista.Row + 1), grid_lista.Cols["cxu_caja"].Index);
                                        }
                                    } else {
                                        // Ctrl+Insert copies the current cell's text. Header rows
                                        // are skipped, and an empty text is not copied because
                                        // Clipboard.SetText throws on an empty string.
                                        if (((e.KeyCode == Keys.Insert) 
                                                    && ((e.Control == true) 
                                                    && ((e.Alt == false) 
                                                    && (e.Shift == false))))) {
                                            e.Handled = true;
                                            e.SuppressKeyPress = true;
                                            if ((grid_lista.Row > 0)) {
                                                string texto = Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col]);
                                                if ((texto != "")) {
                                                    System.Windows.Forms.Clipboard.SetText(texto);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Scans from col toward the right for the first selectable column and moves there on the
        /// current row. Example: if col 4 is not selectable and col 6 is, the cursor lands on col
        /// 6. When nothing is found, or col is the last column, newCol stays 0 and the selection
        /// does not move.
        /// </summary>
        private void GridSelectNextCol(int col) {
            int newCol = 0;
            if ((col < (grid_lista.Cols.Count - 1))) {
                for (int i = col; (i <= (grid_lista.Cols.Count - 1)); i++) {
                    if (GridIsColSelectable(i)) {
                        newCol = i;
                        break;
                    }
                }
            }
            if ((newCol > 0)) {
                grid_lista.Select(grid_lista.Row, newCol);
            }
        }
        
        /// <summary>
        /// Scans from col toward the left for the first selectable column; -1 marks none found. On
        /// a data row the cell is selected, while on the header row only Col is set.
        /// </summary>
        private void GridSelectPrevCol(int col) {
            int newCol = -1;
            if ((col < (grid_lista.Cols.Count - 1))) {
                for (int i = col; (i >= 0); i--) {
                    if (GridIsColSelectable(i)) {
                        newCol = i;
                        break;
                    }
                }
            }
            if ((newCol >= 0)) {
                if ((grid_lista.Row > 0)) {
                    grid_lista.Select(grid_lista.Row, newCol);
                } else {
                    grid_lista.Col = newCol;
                }
            }
        }
        
        /// <summary>
        /// Lists the columns the cursor may stop on; any other name, and any column not named, is
        /// skipped by BeforeSelChange.
        /// </summary>
        private bool GridIsColSelectable(int col) {
            if ((grid_lista.Cols[col].Name == "user_username")) {
                return true;
            }
            if ((grid_lista.Cols[col].Name == "cxu_caja")) {
                return true;
            }
            if ((grid_lista.Cols[col].Name == "cxu_auth")) {
                return true;
            }
            if ((grid_lista.Cols[col].Name == "cxu_auth2")) {
                return true;
            }
            if ((grid_lista.Cols[col].Name == "cxu_authnc")) {
                return true;
            }
            if ((grid_lista.Cols[col].Name == "cxu_localnc")) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Only cxu_caja passes, which is why StartEdit cancels editing in every other column.
        /// </summary>
        private bool GridIsColModifiable(int col) {
            if ((grid_lista.Cols[col].Name == "cxu_caja")) {
                return true;
            }
            return false;
        }
    }
}
