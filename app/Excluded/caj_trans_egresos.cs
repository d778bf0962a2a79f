/*
 * Builds a cash payout list screen around one grid fed by two server calls. Shown asks the init
 * endpoint for the account list, the permission string and the server date, and fills the account
 * box and date range. It then calls Lista_Cargar, which sends the account, dates and search text
 * to the list endpoint and binds the returned header table. AfterScroll colours only the rows in
 * view, so scrolling, sorting, reloading and voiding each repaint rows themselves. The query,
 * print, void and audit handlers all act on the current grid row, read by its type and number
 * columns, and each checks its own permission first.
 */
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace sam3_api {
    /// <summary>
    /// Cash-box payout (expense voucher) list for one cash account and date range. From here staff
    /// can view, print or void a payout, or open its audit trail.
    /// </summary>
    public class caj_trans_egresos : Form {
        /// <summary>
        /// Building the controls here also wires every handler in this class, including Load,
        /// Shown, FormClosed and KeyDown on the form itself.
        /// </summary>
        public caj_trans_egresos() {
            InitializeComponent();
        }
        /// <summary>
        /// One helper instance serves every server call, message box, report and audit view on this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Accounts from the init call. It stays null until that call succeeds, and
        /// txt_caja_Validated then accepts any typed text.
        /// </summary>
        List<mod_caja_cuentas_mini> m_cajas;
        /// <summary>
        /// Permission string read by the query, print and void handlers through
        /// PermisoLeerEspecifico.
        /// </summary>
        string m_permiso = "";
        /// <summary>
        /// Restores the window position saved on close, falling back to the designer position when
        /// no setting is stored.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e) {
            //Arranca deteniendo las animaciones
            loadcircle.Stop();
            // The form's Name is the settings key, so renaming the form loses the saved position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// Fetches the cash accounts, the permission string and the server date, then loads the
        /// list. The list load runs even when the init call fails or throws, and then uses whatever
        /// cash account and dates are left in the fields.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e) {
            //                -------- GENERICO --------
            //Activa la barra de cargando
            loadcircle.Start();
            // The "..." marks a load in progress. Lista_Cargar later replaces it with the server's
            // record count.
            label_registros.Text = "...";
            // Tag holds the last accepted cash account, which txt_caja_Validated compares against
            // Text. Starting it at "" keeps Tag.ToString() from failing before any account is
            // chosen.
            txt_caja.Tag = "";
            txt_caja.Text = "";
            //Carga inicia, caja
            try {
                //Caja
                var resp = await clscom.Api_Get("srv_caj", "caj_trans_egresos_init", "", true, e_servidor.local);
                if(resp.valido == true) {
                    // A missing caja_cuentas or config key yields a null token, and calling
                    // ToString on it throws into the catch below. The remaining fields then keep
                    // whatever was already set.
                    var jresp = JsonConvert.DeserializeObject<JObject>(resp.content);
                    //Cargar las cajas
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(jresp["caja_cuentas"].ToString());
                    //Recibir permiso
                    m_permiso = jresp["config"].First["PERMISO"].ToString();
                    //Recibir fechas
                    txt_fecha2.Value = Mycls.todate(jresp["config"].First["FECHAACTUAL"]);
                    // The default range is the 30 days before the server date, e.g. a server date
                    // of 31/03 gives 01/03 to 31/03.
                    txt_fecha1.Value = Mycls.todate(jresp["config"].First["FECHAACTUAL"]).AddDays(-30);
                    //Cargar caja
                    if(m_cajas.Count > 0) {
                        // Tag and Text get the same account, so the first Validated event on the
                        // box sees no change and does no lookup.
                        txt_caja.Tag = m_cajas[0].caja_cuenta;
                        txt_caja.Text = m_cajas[0].caja_cuenta;
                        txt_caja_desc.Text = m_cajas[0].caja_descripcion;
                    }
                }
            } catch(Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }
            //Detiene la barra de cargando
            loadcircle.Stop();
            label_registros.Text = "";
            //Carga inicial datos
            Lista_Cargar(false);
            //Enfoca grid
            grid_lista.Focus();
        }
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e) {
            // Position is saved only when not minimized, so the minimized coordinates never
            // overwrite a good position.
            if(WindowState != FormWindowState.Minimized) {
                //Guarda la configuracion de tamaño y posicion de la ventana
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control. Setting SuppressKeyPress keeps a handled key from reaching that control.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e) {
            // Shortcuts apply only when no cell editor is open, so Escape inside an editor is left
            // to the grid.
            if(grid_lista.Editor == null) {
                // Escape first moves from the grid back to the search box; a second Escape from
                // any other control closes the form.
                if(e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if(grid_lista.Focused == true) {
                        txt_buscar.Focus();
                    } else {
                        cmd_salir.PerformClick();
                    }
                } else if(e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false) {
                    // F3 and F11 go through the buttons' Click handlers, so keyboard and mouse
                    // take the same path, including the permission check in cmd_anular_Click.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                } else if(e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                } else if(e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false) {
                    // Ctrl+P is consumed only when printing is enabled; otherwise the key passes
                    // on.
                    if(cmd_imprimir.Enabled == true) {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_imprimir.PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the grid from the server with the current account, dates and search text. When
        /// recordarrow is true, it tries to keep the previous scroll position and current row.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow) {
            // Any exception, including a missing table or column in the response, is reported
            // here. The spinner and the reload button are still reset after the try block.
            try {
                // Position is captured before DataSource is replaced, because rebinding resets it.
                var lastrow = grid_lista.Row;
                var lasttoprow = grid_lista.TopRow;
                // Both dates are read before the await, so edits made while the request runs do
                // not affect this load.
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                loadcircle.Start();
                // The reload button stays disabled while the request is pending and is turned back
                // on after the try block, whatever the outcome.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Dates go as yyyy-MM-dd whatever the display format (dd/MM/yyyy), e.g. 05/03/2024
                // is sent as 2024-03-05.
                string param = "caja=" + txt_caja.Text + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                var resp = await clscom.Api_Get("srv_caj", "caj_trans_egresos_lista", param, true, e_servidor.local);
                if(resp.valido == true) {
                    //Mostramos la lista
                    System.Data.DataSet dataset = JsonConvert.DeserializeObject<System.Data.DataSet>(resp.content);
                    // The server must return both tables in one JSON dataset: the rows as
                    // ban_banco_head, and the count in the first row of config. The label shows
                    // that server count, not the grid's row count.
                    grid_lista.DataSource = dataset.Tables["ban_banco_head"];
                    label_registros.Text = dataset.Tables["config"].Rows[0]["registros"].ToString();
                    //Recordar posicion en tabla
                    if(recordarrow == true) {
                        // Row 0 is the header, so only positions past the first data row that
                        // still exist after the reload are restored. For example, a previous row
                        // 40 with only 25 rows returned is ignored.
                        if(lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if(lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                }
                // New rows carry no styling until AfterScroll runs, so the visible rows are
                // coloured right after binding.
                AfterScroll();
                // This call and the AfterScroll above run even when resp.valido is false, against
                // whatever rows the grid still holds from the previous load.
                sam3_core.GridSeteaColumnas(grid_lista.Cols["banh_concepto"].Index, grid_lista);
                // Col is set only when at least one data row exists beyond the header.
                if(grid_lista.Rows.Count > 1) {
                    // Moving to the first column after a reload puts the cursor at the row's start
                    // for keyboard navigation.
                    grid_lista.Col = 0;
                }
            } catch(Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }
            // Whatever happened above, the spinner stops, the button is re-enabled and focus
            // returns to the grid.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }
        /// <summary>
        /// Colours only the rows currently on screen, which is why scrolling and sorting call it
        /// again. Voided rows are pink. Rows dated on or before the account's last close
        /// (caja_ultcierre) are black. Later rows are blue.
        /// </summary>
        private void AfterScroll() {
            // The loop runs from TopRow to BottomRow inclusive, so its cost follows the number of
            // visible rows, not the length of the list.
            if(grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0) {
                for(int x = grid_lista.TopRow; x <= grid_lista.BottomRow; x++) {
                    // The voided test comes first, so a voided row stays pink whatever its date.
                    if(Mycls.toint(grid_lista[x, "banh_anulada"]) == 1) {
                        grid_lista.Rows[x].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[x].StyleNew.ForeColor = Color.Black;
                    } else {
                        // For example, with a last close of 15/03, a payout dated 10/03 or 15/03
                        // is drawn black and one dated 20/03 blue.
                        if(Mycls.todate(grid_lista[x, "banh_fecha"]) <= Mycls.todate(grid_lista[x, "caja_ultcierre"])) {
                            grid_lista.Rows[x].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[x].StyleNew.ForeColor = Color.Black;
                        } else {
                            grid_lista.Rows[x].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[x].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                        }
                    }
                }
            }
        }
        private void grid_lista_Click(object sender, EventArgs e) {
        }
        private void grid_lista_KeyDown(object sender, KeyEventArgs e) {
            // F5 reaches this handler only while the grid has focus, because the form-level
            // KeyDown does not take F5. In the account box, F5 opens the picker instead.
            if(e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }
        #region "form event"
        /// <summary>
        /// Rows scrolled into view have not been coloured yet.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
            AfterScroll();
        }
        /// <summary>
        /// Sorting moves rows, so the on-screen colouring must be redone.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) {
            AfterScroll();
        }
        private void cmd_actualizar_Click(object sender, EventArgs e) {
            // Passing false means the reload does not try to restore the previous top row or
            // current row.
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            // Shared key handling for the search box and both date boxes, which are all wired to
            // this handler in InitializeComponent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void cmd_consultar_Click(object sender, EventArgs e) {
            grid_lista.Focus();
            // Every action checks its own permission against m_permiso. The string is empty until
            // the init call succeeds.
            if(sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false) == false) {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            // Row 0 is the header, so Row > 0 means a data row is selected. With an empty list the
            // handler only beeps.
            if(grid_lista.Row > 0) {
                try {
                    // The banh_tipo and banh_numero pair identifies the payout. The print, audit
                    // and void handlers read the same pair from the current row.
                    var tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    // An already open viewer is reused and pointed at the new payout instead of
                    // opening a second one.
                    var m_form = (caj_trans_egresos_posfver)sam3_core.FormaGetObj("caj_trans_egresos_posfver");
                    if(m_form == null) {
                        m_form = new caj_trans_egresos_posfver();
                        // A new viewer joins the same MDI parent as this list, so it opens inside
                        // the same main window.
                        m_form.MdiParent = this.MdiParent;
                    }
                    // The viewer is pointed at the payout before Show, so it appears with that
                    // payout rather than a blank one.
                    m_form.Transacc_Consultar(tipo, numero);
                    m_form.Show();
                    m_form.Focus();
                } catch(Exception ex) {
                    clscom.msgerror_ex(ex, "", "");
                }
            } else {
                sam3_styles.Beep();
            }
        }
        private void cmd_imprimir_Click(object sender, EventArgs e) {
            if(sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false) == false) {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if(grid_lista.Row > 0) {
                try {
                    var tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    // For example, a row with type A and number 15 sends tipo=A&num=15.
                    string m_param = "tipo=" + tipo + "&num=" + numero.ToString();
                    // The report is set up with the print action, the type and number parameters,
                    // and the tables ban_banco_head and ban_banco_det before Report_PrintExt2
                    // runs.
                    clscom.Report_Init("srv_caj", "caj_trans_egresos_print", m_param, "ban_banco_head", "ban_banco_det", "", "");
                    clscom.Report_PrintExt2("", "", true, true);
                } catch(Exception ex) {
                    clscom.msgerror_ex(ex, "", "");
                }
            } else {
                sam3_styles.Beep();
            }
            // Focus returns to the grid after printing, after a beep, and after an error, but not
            // after the unauthorized message, which returns earlier.
            grid_lista.Focus();
        }
        private void cmd_auditoria_Click(object sender, EventArgs e) {
            // The audit trail is gated on the administrator flag of the session, not on m_permiso.
            if(sam3_core.m_usersession.usuario_administrador != 1) {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if(grid_lista.Row > 0) {
                //show auditoria
                try {
                    // Only this handler trims the type before passing it on.
                    string m_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    clscom.AuditoriaVer("CA", "EGRESO CAJA", 0, m_tipo, numero);
                } catch(Exception ex) {
                    clscom.msgerror_ex(ex, "", "");
                }
            } else {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Wired to cmd_salir, which the Escape shortcut in the form's KeyDown also clicks.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e) {
            Close();
        }
        /// <summary>
        /// Any text editor the grid opens becomes read-only, so a cell's text can be selected and
        /// copied but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if(grid_lista.Editor is TextBox) {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        /// <summary>
        /// Voids the selected payout after a yes/no prompt. On success, the row is marked in place
        /// without reloading, so position and selection stay as they are.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e) {
            grid_lista.Focus();
            if(sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false) {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if(grid_lista.Row > 0) {
                try {
                    // The row index is captured before the await, so the update after the reply
                    // targets the row the user confirmed, not whichever row is current when the
                    // reply arrives.
                    int xrow = grid_lista.Row;
                    var tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
                    var fecha = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
                    var valor = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
                    var cliente = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();
                    //Mostrar confirmacion
                    if(clscom.msgyesno("Confirme anulación de egreso.", "") == true) {
                        //Mostrar informacion
                        loadcircle.Start();
                        // Query and void are disabled while the void request is pending and are
                        // re-enabled at the end of the method.
                        cmd_anular.Enabled = false;
                        cmd_consultar.Enabled = false;
                        // When the server rejects the void, the row is left as it was.
                        bool procesado = false;
                        // Same type and number pair as the print request, e.g. tipo=A&num=15.
                        var param = "tipo=" + tipo + "&num=" + numero.ToString();
                        var resp = await clscom.Api_Post("ANULACION", "srv_caj", "caj_trans_egresos_data_anul", param, true, e_servidor.local);
                        if(resp.valido == true) {
                            procesado = true;
                        }
                        if(procesado == true) {
                            // These values must match what the list returns for voided payouts, or
                            // the row's colour and state would differ after the next reload.
                            grid_lista[xrow, "banh_anulada"] = 1;
                            grid_lista[xrow, "estado"] = "ANUL";
                            grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                            grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                        }
                    }
                } catch(Exception ex) {
                    clscom.msgerror_ex(ex, "", "");
                }
            } else {
                sam3_styles.Beep();
            }
            // The spinner and buttons are reset on every path, including cancel, no selection and
            // exceptions.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }
        private void cmd_caja_buscar_Click(object sender, EventArgs e) {
            // The picker receives the account list loaded at start-up.
            var m_frm = new caj_lista_cajacls(m_cajas);
            if(m_frm.ShowDialog() == DialogResult.OK) {
                var m_select = m_frm.m_return;
                // Setting Tag to the chosen account makes Tag equal Text, so the following
                // validation does not look it up again.
                txt_caja.Tag = m_select.caja_cuenta;
                txt_caja.Value = m_select.caja_cuenta;
                txt_caja_desc.Text = m_select.caja_descripcion;
                // Tab moves focus on from the account box once an account is picked.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            // ShowDialog forms are not disposed on close, hence the explicit Dispose.
            m_frm.Dispose();
        }
        private void txt_caja_KeyDown(object sender, KeyEventArgs e) {
            // F5 opens the account picker only while the box is enabled; other keys go to the
            // shared Enter handling.
            if(e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_caja.Enabled == true) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_caja_buscar.PerformClick();
            } else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Accepts a typed account only when it is in the loaded list. An unknown account shows an
        /// error and reverts the text to the last accepted account held in Tag.
        /// </summary>
        private void txt_caja_Validated(object sender, EventArgs e) {
            // For example, with Tag holding CAJA1, typing CAJA9 when it is not in the list shows
            // the error and puts CAJA1 back. Typing a listed account stores it in Tag and updates
            // the description. None of these paths reloads the list.
            if(txt_caja.Tag.ToString() != txt_caja.Text) {
                if(m_cajas != null) {
                    // Matching is exact and case-sensitive; the box upper-cases input, so stored
                    // accounts are expected in upper case.
                    var find = m_cajas.FindAll(x => x.caja_cuenta == txt_caja.Text);
                    if(find.Count > 0) {
                        txt_caja.Tag = find[0].caja_cuenta;
                        txt_caja_desc.Text = find[0].caja_descripcion;
                    } else {
                        clscom.msgerror("Cuenta no válida.", "");
                        txt_caja.Text = txt_caja.Tag.ToString();
                    }
                } else {
                    // Without a loaded list, for example when init failed, any typed text is taken
                    // as the account.
                    txt_caja.Tag = txt_caja.Text;
                }
            }
        }
        #endregion
        #region "codigo generado"
        /// <summary>
        /// components holds the designer-created non-control components. The controls themselves
        /// are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        private PictureBox pictureBox1;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_anular;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_actualizar;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        private Button cmd_caja_buscar;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        /// <summary>
        /// Designer layout. Besides positions, it sets behaviour the code depends on: KeyPreview
        /// for the form shortcuts, upper-case input in the account and search boxes, a grid that
        /// starts with only its header row, and the event wiring for every handler above.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_trans_egresos));
            loadcircle = new tormerix.sam_spinner();
            C1Label13 = new global::C1.Win.C1Input.C1Label();
            Label3 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            label_registros = new global::C1.Win.C1Input.C1Label();
            grid_lista = new global::C1.Win.C1FlexGrid.C1FlexGrid();
            txt_buscar = new global::C1.Win.C1Input.C1TextBox();
            C1Label2 = new global::C1.Win.C1Input.C1Label();
            txt_fecha2 = new global::C1.Win.C1Input.C1DateEdit();
            txt_fecha1 = new global::C1.Win.C1Input.C1DateEdit();
            cmd_imprimir = new tormerix.sam_button();
            cmd_salir = new tormerix.sam_button();
            cmd_anular = new tormerix.sam_button();
            cmd_consultar = new tormerix.sam_button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            cmd_actualizar = new tormerix.sam_button();
            label1 = new System.Windows.Forms.Label();
            txt_caja = new global::C1.Win.C1Input.C1TextBox();
            cmd_caja_buscar = new Button();
            txt_caja_desc = new global::C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label_registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja_desc).BeginInit();
            SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(881, -1);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(51, 49);
            loadcircle.TabIndex = 371;
            loadcircle.TabStop = false;
            loadcircle.Stop();
            // 
            // C1Label13
            // 
            C1Label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            C1Label13.BorderStyle = BorderStyle.None;
            C1Label13.Font = new Font("Times New Roman", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            C1Label13.Location = new Point(666, 2);
            C1Label13.Margin = new System.Windows.Forms.Padding(1);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new Size(216, 23);
            C1Label13.TabIndex = 370;
            C1Label13.Tag = null;
            C1Label13.Text = ".: Cajas: Egresos :.";
            C1Label13.TextAlign = ContentAlignment.MiddleRight;
            C1Label13.TextDetached = true;
            // 
            // Label3
            // 
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label3.Location = new Point(322, 40);
            Label3.Name = "Label3";
            Label3.Size = new Size(66, 30);
            Label3.TabIndex = 369;
            Label3.Text = "Buscar:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            Label2.BorderStyle = BorderStyle.Fixed3D;
            Label2.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label2.Location = new Point(4, 40);
            Label2.Name = "Label2";
            Label2.Size = new Size(65, 30);
            Label2.TabIndex = 367;
            Label2.Text = "Fecha:";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            label_registros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_registros.BackColor = Color.White;
            label_registros.BorderStyle = BorderStyle.Fixed3D;
            label_registros.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label_registros.Location = new Point(635, 27);
            label_registros.Margin = new System.Windows.Forms.Padding(1);
            label_registros.Name = "label_registros";
            label_registros.Size = new Size(246, 20);
            label_registros.TabIndex = 365;
            label_registros.Tag = null;
            label_registros.Text = "-";
            label_registros.TextAlign = ContentAlignment.TopRight;
            label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoClipboard = true;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grid_lista.ForeColor = Color.FromArgb(0, 0, 192);
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(3, 77);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 28;
            grid_lista.Rows.MaxSize = 28;
            grid_lista.Rows.MinSize = 28;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            grid_lista.Size = new Size(926, 376);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_SetupEditor);
            grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(grid_lista_AfterSort);
            grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterScroll);
            grid_lista.Click += new EventHandler(grid_lista_Click);
            grid_lista.KeyDown += new KeyEventHandler(grid_lista_KeyDown);
            // 
            // txt_buscar
            // 
            txt_buscar.AcceptsEscape = false;
            txt_buscar.AutoSize = false;
            txt_buscar.BackColor = Color.White;
            txt_buscar.CharacterCasing = CharacterCasing.Upper;
            txt_buscar.DateTimeInput = false;
            txt_buscar.DisabledForeColor = Color.Black;
            txt_buscar.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_buscar.Location = new Point(392, 40);
            txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            txt_buscar.MaxLength = 240;
            txt_buscar.Name = "txt_buscar";
            txt_buscar.NumericInput = false;
            txt_buscar.Size = new Size(103, 30);
            txt_buscar.TabIndex = 6;
            txt_buscar.Tag = null;
            txt_buscar.TextDetached = true;
            txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_buscar.WordWrap = false;
            txt_buscar.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // C1Label2
            // 
            C1Label2.BorderStyle = BorderStyle.Fixed3D;
            C1Label2.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            C1Label2.Location = new Point(186, 40);
            C1Label2.Margin = new System.Windows.Forms.Padding(1);
            C1Label2.Name = "C1Label2";
            C1Label2.Size = new Size(23, 27);
            C1Label2.TabIndex = 364;
            C1Label2.Tag = null;
            C1Label2.Text = "Al";
            C1Label2.TextAlign = ContentAlignment.MiddleLeft;
            C1Label2.TextDetached = true;
            // 
            // txt_fecha2
            // 
            txt_fecha2.AutoSize = false;
            txt_fecha2.BackColor = Color.White;
            txt_fecha2.Calendar.DayNameLength = 1;
            txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            txt_fecha2.EditMask = "##/##/####";
            txt_fecha2.ExitOnLastChar = true;
            txt_fecha2.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha2.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_fecha2.Location = new Point(212, 40);
            txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha2.Name = "txt_fecha2";
            txt_fecha2.Size = new Size(100, 30);
            txt_fecha2.TabIndex = 5;
            txt_fecha2.Tag = null;
            txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha2.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            txt_fecha1.AutoSize = false;
            txt_fecha1.BackColor = Color.White;
            txt_fecha1.Calendar.DayNameLength = 1;
            txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            txt_fecha1.EditMask = "##/##/####";
            txt_fecha1.ExitOnLastChar = true;
            txt_fecha1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha1.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_fecha1.Location = new Point(74, 40);
            txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha1.Name = "txt_fecha1";
            txt_fecha1.Size = new Size(100, 30);
            txt_fecha1.TabIndex = 4;
            txt_fecha1.Tag = null;
            txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha1.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // cmd_imprimir
            // 
            cmd_imprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_imprimir.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_imprimir.FlatAppearance.BorderSize = 0;
            cmd_imprimir.FlatStyle = FlatStyle.Flat;
            cmd_imprimir.Font = new global::System.Drawing.Font("Verdana", 8f);
            cmd_imprimir.FontOnlyText = new global::System.Drawing.Font("Verdana", 9f);
            cmd_imprimir.Image = null;
            cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            cmd_imprimir.Location = new global::System.Drawing.Point(211, 458);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.ShortCut = "Ctrl+P";
            cmd_imprimir.Size = new Size(100, 39);
            cmd_imprimir.TabIndex = 384;
            cmd_imprimir.TabStop = false;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.Click += new EventHandler(cmd_imprimir_Click);
            // 
            // cmd_salir
            // 
            cmd_salir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_salir.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_salir.FlatAppearance.BorderSize = 0;
            cmd_salir.FlatStyle = FlatStyle.Flat;
            cmd_salir.Font = new global::System.Drawing.Font("Verdana", 8f);
            cmd_salir.FontOnlyText = new global::System.Drawing.Font("Verdana", 9f);
            cmd_salir.Image = null;
            cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            cmd_salir.Location = new global::System.Drawing.Point(836, 458);
            cmd_salir.Name = "cmd_salir";
            cmd_salir.ShortCut = "Esc";
            cmd_salir.Size = new Size(90, 39);
            cmd_salir.TabIndex = 383;
            cmd_salir.TabStop = false;
            cmd_salir.Text = "Salir";
            cmd_salir.Click += new EventHandler(cmd_close_Click);
            // 
            // cmd_anular
            // 
            cmd_anular.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_anular.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_anular.FlatAppearance.BorderSize = 0;
            cmd_anular.FlatStyle = FlatStyle.Flat;
            cmd_anular.Font = new global::System.Drawing.Font("Verdana", 8f);
            cmd_anular.FontOnlyText = new global::System.Drawing.Font("Verdana", 9f);
            cmd_anular.Image = null;
            cmd_anular.ImageIcon = tormerix.SamIcon.block;
            cmd_anular.Location = new global::System.Drawing.Point(107, 458);
            cmd_anular.Name = "cmd_anular";
            cmd_anular.ShortCut = "F3";
            cmd_anular.Size = new Size(100, 39);
            cmd_anular.TabIndex = 382;
            cmd_anular.TabStop = false;
            cmd_anular.Text = "Anular";
            cmd_anular.Click += new EventHandler(cmd_anular_Click);
            // 
            // cmd_consultar
            // 
            cmd_consultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_consultar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_consultar.FlatAppearance.BorderSize = 0;
            cmd_consultar.FlatStyle = FlatStyle.Flat;
            cmd_consultar.Font = new global::System.Drawing.Font("Verdana", 8f);
            cmd_consultar.FontOnlyText = new global::System.Drawing.Font("Verdana", 9f);
            cmd_consultar.Image = null;
            cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            cmd_consultar.Location = new global::System.Drawing.Point(3, 458);
            cmd_consultar.Name = "cmd_consultar";
            cmd_consultar.ShortCut = "F5";
            cmd_consultar.Size = new Size(100, 39);
            cmd_consultar.TabIndex = 381;
            cmd_consultar.TabStop = false;
            cmd_consultar.Text = "Consultar";
            cmd_consultar.Click += new EventHandler(cmd_consultar_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox1.Image = global::telbetra.Properties.Resources.send_money48;
            pictureBox1.Location = new Point(886, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(48, 48);
            pictureBox1.TabIndex = 380;
            pictureBox1.TabStop = false;
            // 
            // cmd_actualizar
            // 
            cmd_actualizar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_actualizar.FlatAppearance.BorderSize = 0;
            cmd_actualizar.FlatStyle = FlatStyle.Flat;
            cmd_actualizar.Font = new global::System.Drawing.Font("Verdana", 8f);
            cmd_actualizar.FontOnlyText = new global::System.Drawing.Font("Verdana", 9f);
            cmd_actualizar.Image = null;
            cmd_actualizar.ImageIcon = tormerix.SamIcon.check;
            cmd_actualizar.Location = new Point(498, 40);
            cmd_actualizar.Name = "cmd_actualizar";
            cmd_actualizar.Size = new Size(114, 31);
            cmd_actualizar.TabIndex = 7;
            cmd_actualizar.Text = "Actualizar";
            cmd_actualizar.Click += new EventHandler(cmd_actualizar_Click);
            // 
            // label1
            // 
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(4, 4);
            label1.Margin = new System.Windows.Forms.Padding(2);
            label1.Name = "label1";
            label1.Size = new Size(65, 30);
            label1.TabIndex = 480;
            label1.Text = "Caja:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_caja
            // 
            txt_caja.AcceptsEscape = false;
            txt_caja.AutoSize = false;
            txt_caja.BackColor = Color.FromArgb(255, 255, 254);
            txt_caja.CharacterCasing = CharacterCasing.Upper;
            txt_caja.DateTimeInput = false;
            txt_caja.DisabledForeColor = Color.Black;
            txt_caja.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_caja.Location = new Point(75, 4);
            txt_caja.Margin = new System.Windows.Forms.Padding(2);
            txt_caja.MaxLength = 240;
            txt_caja.Name = "txt_caja";
            txt_caja.NumericInput = false;
            txt_caja.Size = new Size(160, 30);
            txt_caja.TabIndex = 1;
            txt_caja.Tag = null;
            txt_caja.TextDetached = true;
            txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_caja.WordWrap = false;
            txt_caja.KeyDown += new KeyEventHandler(txt_caja_KeyDown);
            txt_caja.Validated += new EventHandler(txt_caja_Validated);
            // 
            // cmd_caja_buscar
            // 
            cmd_caja_buscar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmd_caja_buscar.Image = (Image)global::telbetra.Properties.Resources.zoom32;
            cmd_caja_buscar.Location = new Point(238, 1);
            cmd_caja_buscar.Margin = new System.Windows.Forms.Padding(2);
            cmd_caja_buscar.Name = "cmd_caja_buscar";
            cmd_caja_buscar.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            cmd_caja_buscar.Size = new Size(42, 35);
            cmd_caja_buscar.TabIndex = 2;
            cmd_caja_buscar.TabStop = false;
            cmd_caja_buscar.TextImageRelation = TextImageRelation.ImageAboveText;
            cmd_caja_buscar.UseVisualStyleBackColor = true;
            cmd_caja_buscar.Click += new EventHandler(cmd_caja_buscar_Click);
            // 
            // txt_caja_desc
            // 
            txt_caja_desc.AcceptsEscape = false;
            txt_caja_desc.AutoSize = false;
            txt_caja_desc.BackColor = Color.White;
            txt_caja_desc.CharacterCasing = CharacterCasing.Upper;
            txt_caja_desc.DateTimeInput = false;
            txt_caja_desc.DisabledForeColor = Color.Black;
            txt_caja_desc.Enabled = false;
            txt_caja_desc.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_caja_desc.Location = new Point(283, 4);
            txt_caja_desc.Margin = new System.Windows.Forms.Padding(1);
            txt_caja_desc.MaxLength = 240;
            txt_caja_desc.Name = "txt_caja_desc";
            txt_caja_desc.NumericInput = false;
            txt_caja_desc.Size = new Size(329, 30);
            txt_caja_desc.TabIndex = 3;
            txt_caja_desc.Tag = null;
            txt_caja_desc.TextDetached = true;
            txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_caja_desc.WordWrap = false;
            // 
            // caj_trans_egresos
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(934, 504);
            Controls.Add(txt_caja_desc);
            Controls.Add(label1);
            Controls.Add(txt_caja);
            Controls.Add(cmd_caja_buscar);
            Controls.Add(cmd_actualizar);
            Controls.Add(cmd_imprimir);
            Controls.Add(cmd_salir);
            Controls.Add(cmd_anular);
            Controls.Add(cmd_consultar);
            Controls.Add(loadcircle);
            Controls.Add(pictureBox1);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(label_registros);
            Controls.Add(grid_lista);
            Controls.Add(txt_buscar);
            Controls.Add(C1Label2);
            Controls.Add(txt_fecha2);
            Controls.Add(txt_fecha1);
            Controls.Add(C1Label13);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "caj_trans_egresos";
            ShowInTaskbar = false;
            Text = "Cajas: Egresos (Vales)";
            FormClosed += new FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            Load += new EventHandler(this.cxc_trans_cobros_Load);
            Shown += new EventHandler(this.cxc_trans_cobros_Shown);
            KeyDown += new KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)label_registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja_desc).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
