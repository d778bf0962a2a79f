/*
 * Lists client balances at the cut-off date from the srv_cxc service, lets the user filter them by
 * typing, and sends account statements to clients. Typing in the grid builds a search string in
 * the disabled txt_buscar box, and a timer reloads the list through ActualizarSaldos once typing
 * pauses. ProcesarSaldos runs a four-step server job and then reloads the same list, while
 * Notificar walks the grid and posts one send per eligible client. The flags m_cargando,
 * m_notificando and m_cancelproc are shared by these paths to stop overlapping loads, block typing
 * during mass sends and stop the send loop.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;
using C1.Win.C1FlexGrid;
using System.Security.Principal;
using System.ComponentModel;

namespace sam3_api
{
    public partial class cxc_cons_saldosclientes : Form
    {

        // CONTROLES DE APERTURA
        // VERIFICADOS: IGNORAR rutinario
        #region APERTURA

        private string m_lastsearch_string = "";
        /// <summary>
        /// Polls for a changed search string; it is started only after the first load in the Shown
        /// handler and is disposed when the form closes.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        /// <summary>
        /// When true, the next typed key clears txt_buscar and starts a new search instead of
        /// extending the old one; row changes set it back to true.
        /// </summary>
        private bool m_resetsearch = true;

        /// <summary>
        /// Shared helper for server calls, message boxes and reports; every request and error
        /// dialog in this form goes through it.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public string m_permisos;

        /// <summary>
        /// The designer sets up controls and event wiring; grid styling and combo items are added
        /// later in the Load handler.
        /// </summary>
        public cxc_cons_saldosclientes()
        {
            InitializeComponent();
        }
        #endregion
        #region FORMULARIO


        // APERTURA DEL FORMULARIO
        // LO PRIMERO PARA PONER LOS FORMATOS DE CAMPOS
        // Y CAMBIOS VISUALES
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            // The spinner is stopped on open and started only around server calls.
            loadcircle.Stop();

            // Restores the last saved window position for this form name, falling back to the
            // designer position; the FormClosed handler saves it again.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // COLORES
            grid_lista.Cols["corte_cliente"].Style.BackColor = sam3_styles.ColorBackClientes1;

            // Pinning both max and default height to 21 keeps rows the same height whatever the
            // data.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;

            // APARIENCIA DEL GRID
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            // Highlight and focus backgrounds start transparent; the row-change handler later
            // copies each row's own colors into these styles so the selected row keeps its status
            // color.
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            // Tick frequency comes from a global setting; the handler itself decides whether
            // enough quiet time has passed.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The tick handler is attached once here, since Load runs once per form instance.
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);

            combo_estado.AddItem("TODOS;");
            combo_estado.AddItem("PENDIENTES;P");
            combo_estado.AddItem("ENVIADOS;E");
            combo_estado.AddItem("N/A;N");
            // Hides the value column so only the display text shows in the list.
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the general init data first, then the balance list, and only then turns on the
        /// search timer.
        /// </summary>
        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                // Init request; its parsed result is not kept here, and a failed response simply
                // falls through to the list load.
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_cons_general_init","",true, e_servidor.local);

                if(apiresp.valido)
                {
                    JObject jsonresp = JsonConvert.DeserializeObject<JObject>(apiresp.content);

                    Mycls.todate(jsonresp["config"].First["FECHAACTUAL"]);
                }


            }
            catch (Exception ex)
            {
                // Errors are shown but do not stop the list load that follows.
                clscom.msgerror_ex(ex, "");
            }
            loadcircle.Stop();

            // ActualizarSaldos is async void, so it returns at its first await and the timer is
            // enabled while the list may still be loading; m_cargando stops the timer from
            // starting a second load meanwhile.
            ActualizarSaldos();

            // The form may have been closed during the await above, and FormClosed disposes the
            // timer; this check keeps a closed form from restarting it.
            if (!this.IsDisposed)
            {
                m_timer_search.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to the Ver/Listar button: reloads with the current search text and status filter.
        /// </summary>
        private void cmd_vermovs_Click(object sender, EventArgs e)
        {
            ActualizarSaldos();
            grid_lista.Focus();
        }


        /// <summary>
        /// Fetches the balance list for the current search text and status filter and binds it to
        /// the grid. The m_cargando guard drops calls made while a load is running, so repeated
        /// clicks or timer ticks do not overlap requests.
        /// </summary>
        public async void ActualizarSaldos()
        {
            if (!m_cargando)
            {

                try
                {
                    m_cargando = true;
                    loadcircle.Start();

                    cmd_actualizar.Enabled = false;
                    


                    m_inicio = System.DateTime.Now;
                    label_mensaje.Text = "PROCESANDO REPORTE...";

                    // Recorded before the request so the timer sees this text as already searched
                    // and does not fire again for it.
                    m_lastsearch_string = txt_buscar.Text;
                    string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                    // Search text is URL-escaped because it is free typed; estado comes only from
                    // the fixed combo values.
                    mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_cons_saldoscorte_lista", 
                        "buscar=" + Uri.EscapeDataString(txt_buscar.Text)
                        + "&estado=" + estado
                        , true, e_servidor.local);

                    if (apiresp.valido)
                    {
                        JObject json = JsonConvert.DeserializeObject<JObject>(apiresp.content);

                        // Binds the cxc_saldoscorte array from the response directly as the grid's
                        // data source, replacing any previous rows.
                        grid_lista.DataSource = json["cxc_saldoscorte"];


                        // Shows request time, response time and the elapsed value from
                        // Mycls.datediff with "S", for example CONSULTA 10:00:01 RESPONSE 10:00:04
                        // TIEMPO 3s.
                        label_mensaje.Text = "CONSULTA: " + m_inicio.ToString("HH:mm:ss")
                            + "   RESPUESTA: " + System.DateTime.Now.ToString("HH:mm:ss")
                            + "   TIEMPO: " + Mycls.datediff("S", m_inicio, System.DateTime.Now).ToString() + "s";

                        // Row 0 is the header, so a count above 1 means at least one data row came
                        // back.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Col = 0;
                            // Reapplied after rebinding so the client column keeps its background
                            // color.
                            grid_lista.Cols["corte_cliente"].Style.BackColor = sam3_styles.ColorBackClientes1;
                            // Colors the rows now visible, since binding does not raise the grid's
                            // scroll event.
                            AfterScroll();
                            grid_lista.Focus();
                        }




                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "Cargando data");
                }


                // Runs after both success and caught errors so the button and the m_cargando flag
                // are always released.
                loadcircle.Stop();
                cmd_actualizar.Enabled = true;
                m_cargando = false;
            }

        }

        private void cmd_procesarsaldos_Click(object sender, EventArgs e)
        {
            ProcesarSaldos();
        }

        /// <summary>
        /// Runs the server-side balance job in four ordered calls that share one session id: START,
        /// CXC (client portfolio), CHE (securities portfolio), END (consolidation). Each step runs
        /// only if the previous one returned a valid response, and a successful END is followed by
        /// a list reload.
        /// </summary>
        public async void ProcesarSaldos()
        {

            try
            {
                
                loadcircle.Start();

                cmd_actualizar.Enabled = false;



                m_inicio = System.DateTime.Now;
                label_mensaje.Text = "PROCESANDO SALDOS";

                // One session value ties the four calls together, so all steps must reuse this
                // same string.
                string sesion = clscom.Report_GetUniqueSesion();
                string prog = "cxc_cons_saldoscorte_proc";
                string param = "sesion=" + sesion;
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", prog, param + "&posicion=START", true, e_servidor.local);


                // Validar respuesta
                if (!apiresp.valido)
                {
                    // enablecontrols(true) stops the spinner and re-enables every top-level
                    // control before leaving; the same exit is used after each failed step.
                    enablecontrols(true);
                    return;
                }

                label_mensaje.Text = "PROCESANDO SALDOS: CARTERA DE CLIENTES";
                apiresp = await clscom.Api_Get("srv_cxc", prog, param + "&posicion=CXC", true, e_servidor.local);
                


                // Validar respuesta
                if (!apiresp.valido)
                {
                    enablecontrols(true);
                    return;
                }

                label_mensaje.Text = "PROCESANDO SALDOS: CARTERA DE VALORES";

                apiresp = await clscom.Api_Get("srv_cxc", prog, param + "&posicion=CHE", true, e_servidor.local);



                // Validar respuesta
                if (!apiresp.valido)
                {
                    enablecontrols(true);
                    return;
                }

                label_mensaje.Text = "CONSOLIDANDO SALDOS.";


                apiresp = await clscom.Api_Get("srv_cxc", prog, param + "&posicion=END", true, e_servidor.local);



                // Validar respuesta
                if (!apiresp.valido)
                {
                    enablecontrols(true);
                    return;
                }

                

                // Reloads the list so the grid shows the freshly processed balances.
                ActualizarSaldos();


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data");
            }


            // Also reached after a caught exception, so the spinner and Ver/Listar button are
            // restored on that path too.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;

        }
        /// <summary>
        /// Enables or disables every top-level control and starts or stops the spinner to match.
        /// label_mensaje and loadcircle are skipped so the status text and spinner stay active
        /// while the rest of the form is locked.
        /// </summary>
        private void enablecontrols(bool value)
        {
            if (!value)
            {
                loadcircle.Start();


            }
            else
            {
                loadcircle.Stop();
            }

            foreach (Control control_loop in Controls)
            {
                if (control_loop.Name != "label_mensaje" && control_loop.Name != "loadcircle")
                {
                    control_loop.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Reloads only when no load is running, the last keystroke is older than
        /// sam3_core.m_searchloadtime milliseconds, and the text differs from the last searched
        /// text. For example, typing "AB" quickly fires one load for "AB" after the pause, not one
        /// for "A".
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                if ((System.DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        ActualizarSaldos();
                    }
                }
            }
        }
        /// <summary>
        /// Stops and disposes the search timer so no tick runs on a closed form.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            // Position is saved only when not minimized, so a minimized form's coordinates are
            // never stored for the next open.
            if (this.WindowState != FormWindowState.Minimized)
            {

                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// True while ActualizarSaldos is running; also read by the timer and the row-change
        /// handler.
        /// </summary>
        private bool m_cargando;

        #endregion
        #region "CAPTURADORES de KeyDown de EVENTOS"

        /// <summary>
        /// Form-level key handling, enabled by KeyPreview, so these keys work from any control.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Esc closes the form only when no grid cell editor is open, leaving Esc to the
                // editor otherwise.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_salir.PerformClick();

                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F9 is the keyboard route to the Procesar saldos button.
                cmd_procesarsaldos.PerformClick();
            }

        }


        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Turns keystrokes typed into the grid into search text in the disabled txt_buscar box.
        /// Backspace deletes the last character, Esc closes the form, Enter passes through to the
        /// grid, and any other key is appended in upper case. Input is ignored entirely while a
        /// mass send runs.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int num_tecla = e.KeyChar;

            if (!m_notificando)
            {
                if (num_tecla == Convert.ToInt32(Keys.Back))
                {
                    e.Handled = true;


                    // After a row change the old search is stale, so the first key clears it and
                    // restores the box's active colors.
                    if (m_resetsearch)
                    {
                        txt_buscar.Text = "";
                        txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                        txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                        m_resetsearch = false;
                    }

                    // Example: "ABC" becomes "AB"; a single character becomes empty; an already
                    // empty box stays empty.
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";

                    }
                    // Every edit restarts the quiet-period clock that the timer checks before
                    // searching.
                    m_lastseach_time = System.DateTime.Now;


                }
                else if (num_tecla == Convert.ToInt32(Keys.Escape))
                {
                    // The timer is stopped before closing so no search starts during shutdown.
                    m_timer_search.Enabled = false;

                    e.Handled = true;
                    cmd_salir.PerformClick();


                }
                else if (num_tecla != Convert.ToInt32(Keys.Enter))
                {
                    e.Handled = true;


                    if (m_resetsearch)
                    {
                        txt_buscar.Text = "";
                        txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                        txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                        m_resetsearch = false;
                    }

                    // Example: with m_resetsearch true and "XYZ" shown, pressing a gives "A";
                    // pressing b next gives "AB".
                    txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                    m_lastseach_time = System.DateTime.Now;
                }
            }

        }

        /// <summary>
        /// Start time of the current load or process, used in the timing message.
        /// </summary>
        DateTime m_inicio;

        /// <summary>
        /// Time of the last search keystroke; the timer waits until it is old enough.
        /// </summary>
        DateTime m_lastseach_time;

        /// <summary>
        /// True during Notificar; grid typing is ignored so a reload cannot start mid-send.
        /// </summary>
        private bool m_notificando;
        /// <summary>
        /// Set by the cancel button and checked by Notificar after each client.
        /// </summary>
        private bool m_cancelproc;

        /// <summary>
        /// Grid shortcuts, each acting only when its button is enabled: F5 opens the client balance
        /// window, Ctrl+P prints, Ctrl+E sends one statement, Ctrl+Insert copies the current cell.
        /// </summary>
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.F5) && !e.Control && !e.Alt && !e.Shift && cmd_consultar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == (Keys.P) && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == (Keys.E) && e.Control && !e.Alt && !e.Shift && cmd_enviar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_enviar.PerformClick();
            }
            else if (e.KeyCode == (Keys.Insert) && e.Control && !e.Alt && !e.Shift )
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Copies only from a data row (not the header) and only non-empty text.
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }


        }

        /// <summary>
        /// Acts only when the row changes, not the column. It recolors the new row if it sits at or
        /// past the visible edge, carries that row's colors into the focus and highlight styles,
        /// and shows its corte_mensaje text below the grid.
        /// </summary>
        private void grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    txt_mensaje.Text = grid_lista[e.NewRange.r1, "corte_mensaje"].ToString();

                    // Moving to another row grays the search box and arms m_resetsearch, so the
                    // next keystroke starts a new search; this is skipped while loading, when row
                    // changes come from rebinding.
                    if (!m_resetsearch && !m_cargando)
                    {
                        txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);

                        txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }
        #endregion

        // CAPTURADORES DEL DATA
        #region "CAMBIO DEL ROUTER"





        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; without a data row the form only beeps.
            if (grid_lista.Row > 0)
            {
                long reg_numero = Mycls.tolng(grid_lista[grid_lista.Row, "corte_cliente"]);
                
                // Reuses an already open balances window if one exists, otherwise creates one as a
                // child of the main MDI form.
                cxc_cons_clientes_saldos frm_open = (cxc_cons_clientes_saldos)sam3_core.FormaGetObj("cxc_cons_clientes_saldos");

                if (frm_open == null)
                {
                    frm_open = new cxc_cons_clientes_saldos();
                    frm_open.MdiParent = sam3_core.m_mainform;
                }

                // Loads that client's balances with the current date, so the window refreshes even
                // if it was already open.
                frm_open.CargarSaldos(reg_numero, 1, System.DateTime.Now.Date);

                frm_open.Show();
                frm_open.Focus();


            }
            else
            {
                sam3_styles.Beep();
            }
        }



        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Makes the grid's text editor read-only, so cell text can be selected and copied but not
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        private void cmd_movimientos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                long reg_numero = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                cxc_cons_clientes_estadocta frm_open = (cxc_cons_clientes_estadocta)sam3_core.FormaGetObj("cxc_cons_clientes_estadocta");

                if (frm_open == null)
                {
                    frm_open = new cxc_cons_clientes_estadocta();
                    frm_open.MdiParent = sam3_core.m_mainform;
                }

                frm_open.CargarMovimientos(reg_numero, 1);

                frm_open.Show();
                frm_open.Focus();


            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_verdatos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                
                long reg_numero = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);


                cxc_cons_clientes_ver frm_open = new cxc_cons_clientes_ver();
                frm_open.Transacc_Consultar(reg_numero);
                frm_open.ShowDialog();
                frm_open.Dispose();


            }
            else
            {
                sam3_styles.Beep();
            }
        }

        #endregion

        #region "ROUTINAS DE AYUDA"

        /// <summary>
        /// Sets row text color from corte_notificado: 0 or 3 use the inactive color when
        /// cliente_inactivo is 1 and the active color otherwise; 1 uses the normal color; 2 uses
        /// the disabled color. Rows with any other value keep their current color. With the default
        /// row of 0, every visible row from TopRow to BottomRow is colored; a nonzero row colors
        /// only that row.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Skips work when the grid has no visible range, for example before any data is bound.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int linicio = row == 0 ? grid_lista.TopRow : row;
                int lfin = row == 0 ? grid_lista.BottomRow : row;

                for (int rr = linicio; rr <= lfin; rr++)
                {
                    // ENVIADO, PENDIENTE O NO NOTIFICABLE
                    if (Mycls.toint(grid_lista[rr, "corte_notificado"])==0 || Mycls.toint(grid_lista[rr, "corte_notificado"])==3)
                    {
                        if (Mycls.toint(grid_lista[rr, "cliente_inactivo"]) == 1)
                        {
                            grid_lista.Rows[rr].StyleNew.ForeColor = sam3_styles.GridRowDisabledTextColor;
                        }
                        else
                        {
                            grid_lista.Rows[rr].StyleNew.ForeColor = sam3_styles.GridRowActiveTextColor;
                        }

                    }
                    else if (Mycls.toint(grid_lista[rr, "corte_notificado"]) == 1)
                    {
                        grid_lista.Rows[rr].StyleNew.ForeColor = sam3_styles.GridRowNormalTextColor;
                    }
                    else if (Mycls.toint(grid_lista[rr, "corte_notificado"]) == 2)
                    {
                        grid_lista.Rows[rr].StyleNew.ForeColor = sam3_styles.GridRowDisabledTextColor;
                    }

                }
            }
        }

        /// <summary>
        /// Recolors the rows that have just scrolled into view.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        #endregion

        /// <summary>
        /// Prints the cut-off report for the selected client through clscom's report helpers while
        /// the form is locked.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {

                enablecontrols(false);
                loadcircle.Start();


                try
                {
                    label_mensaje.Text = "PROCESANDO REPORTE";




                    long reg_numero = Mycls.tolng(grid_lista[grid_lista.Row, "corte_cliente"]); ;
                    String reg_nombre = grid_lista[grid_lista.Row, "corte_nombre"].ToString();
                    


                    string procedure = "cxc_cons_saldoscorte_print";
                    string param = "cliente=" + reg_numero.ToString();

                    // Sets up the print procedure with the client parameter and three section
                    // names, then prints.
                    clscom.Report_Init("srv_cxc", procedure, param, "cxc_resumen","cxc_cartera","cxc_cheque");
                    clscom.Report_PrintExt2("");



                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex);



                }

                // Runs whether or not printing threw, so the form is always unlocked again.
                loadcircle.Stop();
                label_mensaje.Text = "";
                enablecontrols(true);


            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// Sends one client's statement after a yes/no confirmation and updates that grid row from
        /// the response without reloading the list.
        /// </summary>
        private async void cmd_enviar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                if (clscom.msgyesno("Enviar estado de cuenta al cliente: " + grid_lista[grid_lista.Row, "corte_nombre"].ToString()))
                {


                    enablecontrols(false);
                    loadcircle.Start();


                    try
                    {
                        label_mensaje.Text = "Enviando estado de cuenta.";




                        long reg_numero = Mycls.tolng(grid_lista[grid_lista.Row, "corte_cliente"]);

                        // forced=1 is sent only here; the mass send omits it.
                        string param = "cliente=" + reg_numero.ToString()+"&forced=1";
                        mod_apiresp apiresp = await clscom.Api_Post("", "srv_cxc", "cxc_cons_saldoscorte_enviar", param);

                        if (apiresp.valido)
                        {

                            mod_cxc_saldo_notif jsonresp = JsonConvert.DeserializeObject<mod_cxc_saldo_notif>(apiresp.content);

                            grid_lista[grid_lista.Row, "corte_notificado"] = jsonresp.notificado;
                            // Status text is "NOTIF" only when the server reports notificado 1;
                            // any other value clears it.
                            grid_lista[grid_lista.Row, "estado"] = jsonresp.notificado == 1 ? "NOTIF" : "";
                            grid_lista[grid_lista.Row, "corte_mensaje"] = jsonresp.notifmsg;
                            grid_lista[grid_lista.Row, "corte_saldo"] = jsonresp.saldo;


                        }
                    }
                    catch (System.Exception ex)
                    {
                        clscom.msgerror_ex(ex);
                    }

                    loadcircle.Stop();
                    label_mensaje.Text = "";
                    // Unlocks the form after both success and errors.
                    enablecontrols(true);


                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        private void cmd_envmasivo_send_Click(object sender, EventArgs e)
        {
            if (!clscom.msgyesno("Confirma el envío de notificación de estados de cuenta masivos?")) 
            {
                return;
            }
            Notificar();
        }

        /// <summary>
        /// Mass-sends statements to each grid row that has a collections email and corte_notificado
        /// 0. The buttons switch to sending mode with a progress bar and cancel button, each client
        /// is posted in turn and its row updated, the list is reloaded at the end, and the normal
        /// layout is restored. A failed post shows the server message and stops the loop.
        /// </summary>
        private async void Notificar()
        {
            try
            {
                loadcircle.Start();
                m_notificando = true;

                // Locks the actions that would clash with the loop; Procesar saldos is hidden
                // because the cancel button takes its place.
                cmd_consultar.Enabled = false;
                cmd_imprimir.Enabled = false;
                cmd_procesarsaldos.Visible = false;
                cmd_enviar.Enabled = false;
                cmd_envmasivo_send.Visible = false;
                cmd_envmasivo_cancel.Visible = true;
                cmd_envmasivo_cancel.Enabled = true;

                cmd_salir.Enabled = false;
                combo_estado.Enabled = false;
                cmd_actualizar.Enabled = false;

                progressBar1.Visible = true;
                label_estado.Visible = true;
                // Cleared here so a cancel from an earlier run does not stop this one.
                m_cancelproc = false;

            // Contar correos
            int cuantoscorreos = 0;
                // First pass counts eligible rows so the progress bar has the right maximum.
                // Example: of 5 rows, 3 with an email and notificado 0 give a maximum of 3.
                for (int rr = 1; rr <= grid_lista.Rows.Count - 1; rr++)

                {
                    int notificado = Mycls.toint(grid_lista[rr, "corte_notificado"]);

                    if (grid_lista[rr, "cliente_cobranzas_correo"].ToString().Trim() != "" && notificado==0)
                    { 
                        cuantoscorreos++;
                    }
                }


                progressBar1.Maximum = cuantoscorreos;
                // Second pass uses the same filter as the count, so each send advances the bar one
                // step.
                for (int rr = 1; rr <= grid_lista.Rows.Count - 1; rr++)
                {

                    long cliente = Mycls.tolng(grid_lista[rr, "corte_cliente"]);
                    string clientenom = grid_lista[rr, "corte_nombre"].ToString();
                    int notificado = Mycls.toint(grid_lista[rr, "corte_notificado"]);

                    if (grid_lista[rr, "cliente_cobranzas_correo"].ToString().Trim() != "" && notificado == 0)
                    {



                        label_estado.Text = "NOTIFICANDO: "+clientenom;
                        string param = "cliente=" + cliente.ToString();
                        mod_apiresp apiresp = await clscom.Api_Post("", "srv_cxc", "cxc_cons_saldoscorte_enviar", param);
                        
                        if (apiresp.valido)
                        {

                            mod_cxc_saldo_notif jsonresp = JsonConvert.DeserializeObject<mod_cxc_saldo_notif>(apiresp.content);

                            grid_lista[rr, "corte_notificado"] = jsonresp.notificado;
                            grid_lista[rr, "estado"] = jsonresp.notificado == 1 ? "NOTIF" : "";
                            grid_lista[rr, "corte_mensaje"] = jsonresp.notifmsg;
                            grid_lista[rr, "corte_saldo"] = jsonresp.saldo;


                        }
                        else
                        {
                            // The first failed post shows the server message and ends the loop;
                            // clients after it are not attempted.
                            clscom.msgerror(apiresp.content,apiresp.tipo);
                            break;

                        }

                        // Keeps the value within the maximum the count set.
                        if (progressBar1.Value < progressBar1.Maximum)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                        }

                        // Cancel is checked only after a send completes, so the client in progress
                        // is always finished first.
                        if (m_cancelproc)
                        {
                            clscom.msginfo("Proceso ha sido cancelado.");
                            break;
                        }
                    }

                    
                }

                // Reloads from the server so the grid reflects the final notification states.
                ActualizarSaldos();

                if (!m_cancelproc)
                { 
                    clscom.msginfo("Proceso de notificación terminado.");
                }


            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex);
            }



            // Restores the normal layout after completion, cancel or an exception, and re-allows
            // grid typing.
            loadcircle.Stop();
            cmd_consultar.Enabled = true;
            cmd_imprimir.Enabled = true;
            cmd_enviar.Enabled = true;
            cmd_envmasivo_send.Visible = true;
            cmd_envmasivo_cancel.Visible = false;
            cmd_procesarsaldos.Visible = true;
            cmd_salir.Enabled = true;

            progressBar1.Visible = false;
            label_estado.Visible = false;
            combo_estado.Enabled = true;
            cmd_actualizar.Enabled = true;

            m_notificando = false;
            grid_lista.Focus();

        }


        
        /// <summary>
        /// Only sets the flag; Notificar stops after its current client. Disabling the button keeps
        /// it from being pressed again during that wait.
        /// </summary>
        private void cmd_envmasivo_cancel_Click(object sender, EventArgs e)
        {
            m_cancelproc = true;
            cmd_envmasivo_cancel.Enabled = false;
            
        }
    }
}
