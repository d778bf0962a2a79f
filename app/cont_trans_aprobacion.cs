/*
 * Shows a list of accounting vouchers and lets the user approve them one at a time. When the form
 * is shown, an init request fills the classification combo and reads a permission string and a
 * closing date. It then requests the list, filtered by the chosen classification and the search
 * text, and binds the response to the grid. The buttons act on the grid's current row: they open
 * the voucher, open its related transactions, or send an approval that removes the row when it
 * succeeds. The form's position is restored on Load and saved on close.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public class cont_trans_aprobacion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled from FECHACIERRE_CONT in the Shown handler. If the init call fails before that
        /// line, it keeps the default DateTime value.
        /// </summary>
        System.DateTime fechacierre_cont;
        // Variables
        private string m_permiso = "";
        /// <summary>
        /// The single helper used for every API request and every message box on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        // Controles
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1List.C1Combo combo_clasificacion;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_transacciones;
        internal tormerix.sam_button cmd_aprobar;
        // INICIO:=========================================================================
        public cont_trans_aprobacion()
        {
            // The Load, Shown, FormClosed and KeyDown handlers below are attached inside
            // InitializeComponent, not by their names, so renaming a handler also means changing
            // its hookup there.
            InitializeComponent();
        }
        // EVENTOS:========================================================================
        private void cont_trans_diarios_Load(object sender, EventArgs e)
        {
            // The spinner stays stopped during Load and runs only while a request is in flight.
            loadcircle.Stop();
            combo_clasificacion.EditorBackColor = sam3_styles.ColorBackContab2;
            // The current Left and Top are passed as defaults for when no saved setting exists.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        private async void cont_trans_diarios_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            try
            {
                // The init request sends no parameters. When the response is not valid, nothing is
                // filled and no message is shown here.
                mod_apiresp resp = await clscom.Api_Get("srv_cont", "cont_trans_diarios_init",
                  "", true, e_servidor.local);
                if (resp.valido == true)
                {
                    JObject data = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resp.content);
                    // If "cont_clasificaciones" is missing, the cast yields null and the loop in
                    // CargarClasificaciones throws. That method catches its own errors, so this
                    // handler still goes on to read the config values.
                    CargarClasificaciones((JArray)data["cont_clasificaciones"]);
                    // Takes the first element of "config" and expects it to hold PERMISO_DIARIOS
                    // and FECHACIERRE_CONT. An exception here goes to the catch, and the list is
                    // still loaded below with whatever permission string was already set.
                    m_permiso = data["config"].First["PERMISO_DIARIOS"].ToString();
                    fechacierre_cont = Mycls.todate(data["config"].First["FECHACIERRE_CONT"]);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Stops the spinner whether init succeeded or not. Lista_Cargar then starts it again
            // for its own request.
            loadcircle.Stop();
            label_registros.Text = "";
            // Runs whether or not the init call succeeded, so the list loads even when the
            // classification combo was never filled.
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        private void cont_trans_diarios_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while minimized, since minimized coordinates would reopen
            // the form off-screen.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
            }
        }
        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so this handler sees each key before
        /// the focused control does. Keys it does not mark as handled, such as F5, still reach the
        /// grid.
        /// </summary>
        private void cont_trans_diarios_KeyDown(object sender, KeyEventArgs e)
        {
            // Boton Salir
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While the dropdown is open, Escape is consumed here without closing the form.
                // Escape in the grid moves focus to the combo, and anywhere else it closes the
                // form.
                if (combo_clasificacion.DroppedDown == false)
                {
                    if (grid_lista.Focused == true)
                    {
                        combo_clasificacion.Focus();
                    }
                    else
                    {
                        // Goes through the button, not a direct Close, so Escape and the Salir
                        // button follow the same path, which ends in the FormClosed handler that
                        // saves the position.
                        cmd_close.PerformClick();
                    }
                }
            }
            else
            {
                // Boton Transacciones: F7
                if (e.KeyCode == Keys.F7 && e.Control == false && e.Shift == false && e.Alt == false)
                {
                    // The F7 and F9 keys are handled only while their buttons are enabled, so a
                    // disabled button lets the key through unhandled.
                    if (cmd_transacciones.Enabled == true)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_transacciones.PerformClick();
                    }
                }
                else
                {
                    // Boton Aprobar: F9
                    if (e.KeyCode == Keys.F9 && e.Control == false && e.Shift == false && e.Alt == false)
                    {
                        if (cmd_aprobar.Enabled == true)
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            cmd_aprobar.PerformClick();
                        }
                    }
                    else
                    {
                        // actualizar
                        if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
                        {
                            // Unlike F7 and F9, F11 is marked handled without checking whether the
                            // refresh button is enabled, and Lista_Cargar disables that button
                            // while a load is running.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            cmd_actualizar.PerformClick();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// F5 opens the selected voucher only while the grid has focus, because the form-level
        /// handler lets F5 through untouched.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }
        /// <summary>
        /// Rebuilds the combo in AddItem mode, with one row per classification. Each row has a
        /// visible text column and a hidden number column, which Lista_Cargar reads as the filter.
        /// </summary>
        private void CargarClasificaciones(JArray clasificaciones)
        {
            try
            {
                // Clearing first means a repeated call replaces the list rather than appending
                // duplicates.
                combo_clasificacion.ClearItems();
                // The first entry has empty display text and value 0, and selecting index 0 below
                // makes it the default filter.
                combo_clasificacion.AddItem(";0");
                foreach (JToken oneclas in clasificaciones)
                {
                    // The display text pads the number to two digits and the hidden value holds it
                    // unpadded. For example, number 7 with description "VENTAS" becomes "07 -
                    // VENTAS;7".
                    combo_clasificacion.AddItem(Mycls.toint(oneclas["clasi_numero"]).ToString("00") + " - " + oneclas["clasi_descripcion"].ToString() + ";" + Mycls.toint(oneclas["clasi_numero"]).ToString("0"));
                }
                // Hides the value column so only the "NN - description" text shows in the
                // dropdown.
                combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
                // Selecting index 0, the blank entry, starts the list unfiltered by
                // classification, assuming the server treats 0 as no filter.
                combo_clasificacion.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        //
        // CARGAR DATOS
        //
        public async void Lista_Cargar(bool recordarrow)
        {
            // Captured before the DataSource is reset, because the reset clears the grid's
            // position.
            int lastrow = grid_lista.Row;
            int lasttoprow = grid_lista.TopRow;
            // A single try covers the request, the binding and the cursor placement, so any
            // failure shows one error message and still falls through to the lines that stop the
            // spinner and re-enable the button.
            try
            {
                // Reads the hidden second column of the selected combo item, which holds the bare
                // classification number. The first item, ";0", sends 0 as the filter.
                int clasif = Mycls.toint(combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex));
                loadcircle.Start();
                // Disabled so a second click cannot start another overlapping load while this
                // async void method awaits the response.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Clears the grid before the request so stale rows are not shown while waiting. If
                // the request fails, the grid stays empty.
                grid_lista.DataSource = new DataTable();
                // Leaves only the header row, which is why the checks elsewhere treat Row > 0 as a
                // selected data row.
                grid_lista.Rows.Count = 1;
                // The search text is trimmed and appended to the query string
                // URL-encoded.
                string param = "clasif=" + clasif.ToString() +
                  "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                // For example, classification 7 and search text ABC give "clasif=7&buscar="
                // followed by whatever apiparamsendclean returns for ABC.
                mod_apiresp resp = await clscom.Api_Get("srv_cont", "cont_trans_aprobacion_lista", param, true, e_servidor.local);
                // When the response is not valid, the grid stays empty and the counter label keeps
                // showing "...".
                if (resp.valido == true)
                {
                    JObject resulJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resp.content);
                    // AutoGenerateColumns is false, so only the designer columns in ColumnInfo
                    // appear. The handlers read cells by the names diarh_tipo, diarh_numero,
                    // diarh_clasificacion, diarh_tipo_refer and diarh_referencia, so the response
                    // rows must carry those fields.
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(resulJson["cont_diario_head"].ToString());
                    // The counter shows the server's "registros" value as text. It is not counted
                    // from the bound rows.
                    label_registros.Text = resulJson["config"].First["registros"].ToString(); ;
                    if (recordarrow == true)
                    {
                        // Restores the scroll position and row only when the old values still fit
                        // the reloaded row count. Row 0 is the header, so a saved value of 1 or
                        // less is left alone.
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
                AfterScroll();
                if (grid_lista.Rows.Count > 1)
                {
                    // This runs after the restore block and always moves the cursor back to the
                    // first data row, so a row restored above does not survive a reload. It is
                    // skipped when the list came back empty and only the header row is left.
                    grid_lista.Row = 1;
                }
                // Moves to the first column so the row cursor starts at the left edge after each
                // load.
                grid_lista.Col = 0;
                grid_lista.Focus();
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); };

            // fin:
            loadcircle.Stop();
            // Re-enabled after the try/catch so a failed load does not leave the refresh button
            // disabled.
            cmd_actualizar.Enabled = true;
        }
        private void AfterScroll()
        {
        }

        //
        // BOTONES
        // 
        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stores the window position for the next opening.
            this.Close();
        }

        /// <summary>
        /// Opens the selected voucher, after checking the permission string loaded at startup.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // A read check for MASCARA_ESPECIAL3 against the permission string loaded at startup.
            // If the init call failed, that string is still empty.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgerror("Usuario No autorizado." + "", "");
                return;
            }
            // Row 0 is the header row, so any value above 0 is a data row.
            if (grid_lista.Row > 0)
            {
                string tipodiario = grid_lista[grid_lista.Row, "diarh_tipo"].ToString().Trim();
                long diarnum = Mycls.tolng(grid_lista[grid_lista.Row, "diarh_numero"]);
                // The voucher view is opened under this form's MDI parent, not as a child of this
                // form.
                sist_comunes.ConsultarDiarioComp(tipodiario, diarnum, MdiParent);
            }
            else
            {
                // Beeps when no data row is selected, that is, on an empty list or with the header
                // current.
                sam3_styles.Beep();
            }
        }
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Passes false, so a manual refresh does not try to restore the previous scroll
            // position.
            Lista_Cargar(false);
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared KeyDown handler for the classification combo and the search box. It hands
            // each key to the common key processing in sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// Both the scroll and sort events route to the same AfterScroll method, which Lista_Cargar
        /// also calls after each load.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }
        private void grid_lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // The audit trail is shown only to administrator sessions, meaning
            // usuario_administrador equals 1.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            // Same row rule as the other buttons: row 0 is the header, so only a positive row is
            // acted on.
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipodiario = grid_lista[grid_lista.Row, "diarh_tipo"].ToString().Trim();
                    // The number is read with toint and then widened to Int64.
                    Int64 diarnum = Mycls.toint(grid_lista[grid_lista.Row, "diarh_numero"]);
                    clscom.AuditoriaVer("CO", "DIARIO", 0, tipodiario, diarnum);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Opens the transactions tied to the selected voucher, after the same permission check
        /// used by Consultar.
        /// </summary>
        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            // Focus returns to the grid first, so keyboard work continues there after the check or
            // the dialog.
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // The classification is read from the row and passed along with the reference,
                    // so the transaction view gets the voucher's own classification, not the combo
                    // filter.
                    int clasificacion = Mycls.toint(grid_lista[grid_lista.Row, "diarh_clasificacion"]);
                    int id = Mycls.toint(grid_lista[grid_lista.Row, "diarh_tipo_refer"]);
                    // The related transactions are looked up by reference type and reference
                    // number, not by voucher type and number.
                    Int64 refer = Mycls.tolng(grid_lista[grid_lista.Row, "diarh_referencia"]);

                    // Opened under the MDI parent, like the voucher view in cmd_consultar_Click.
                    sist_comunes.ConsultarDiarioTrans(id, refer, clasificacion, MdiParent);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Sends the approval for the selected row and, on success, removes the row locally.
        /// Because the method is async void, the try block is what catches failures from the
        /// awaited POST.
        /// </summary>
        private async void cmd_aprobar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                try
                {
                    // Unlike the Consultar and Transacciones handlers, this handler does not trim
                    // the type, so it goes into both the prompt and the request exactly as the
                    // cell holds it.
                    string tipo = grid_lista[grid_lista.Row, "diarh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "diarh_numero"]);
                    // Nothing is sent to the server unless the user confirms. Declining leaves the
                    // row unchanged.
                    if (clscom.msgyesno("Confirme la aprobación del comprobante: " + tipo + "-" + numero.ToString(),""))
                    {
                        // For example, a row with type AB and number 15 sends "tipo=AB&num=15".
                        string param = "tipo=" + tipo +
                          "&num=" + numero.ToString();
                        // Uses POST, unlike the list and init requests, because this call changes
                        // the voucher's state on the server.
                        var resp = await clscom.Api_Post("", "srv_cont", "cont_trans_aprobacion_data_aprob", param, true, e_servidor.local);
                        if(resp.valido)
                        {
                            // Only a valid response removes the row, so a failed approval leaves
                            // the voucher on the list. Nothing is reloaded, and the row number
                            // removed is the one current after the await.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        //
        // DISEÑO
        //
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only during an explicit dispose, not from a
            // finalizer pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls, lays them out and attaches every event handler used above. It also
        /// sets KeyPreview, which the form-level key handling depends on, and makes cmd_close
        /// return DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_trans_aprobacion));
            this.Label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.combo_clasificacion = new C1.Win.C1List.C1Combo();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_aprobar = new tormerix.sam_button();
            this.cmd_transacciones = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(6, 31);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(72, 20);
            this.Label4.TabIndex = 338;
            this.Label4.Text = "Buscar:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 7);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 20);
            this.Label1.TabIndex = 336;
            this.Label1.Text = "Clasificación:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(880, 4);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.TabIndex = 335;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_registros.Location = new System.Drawing.Point(656, 35);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(273, 17);
            this.label_registros.TabIndex = 334;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // combo_clasificacion
            // 
            this.combo_clasificacion.AllowColMove = false;
            this.combo_clasificacion.AllowSort = false;
            this.combo_clasificacion.AutoCompletion = true;
            this.combo_clasificacion.AutoSize = false;
            this.combo_clasificacion.Caption = "";
            this.combo_clasificacion.CaptionHeight = 17;
            this.combo_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_clasificacion.ColumnCaptionHeight = 17;
            this.combo_clasificacion.ColumnFooterHeight = 17;
            this.combo_clasificacion.ColumnHeaders = false;
            this.combo_clasificacion.ContentHeight = 14;
            this.combo_clasificacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_clasificacion.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_clasificacion.EditorBackColor = System.Drawing.Color.FromArgb(255, 243, 215);
            this.combo_clasificacion.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_clasificacion.ExtendRightColumn = true;
            this.combo_clasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_clasificacion.Images.Add((System.Drawing.Image)resources.GetObject("combo_clasificacion.Images"));
            this.combo_clasificacion.KeepForeColor = true;
            this.combo_clasificacion.LimitToList = true;
            this.combo_clasificacion.Location = new System.Drawing.Point(82, 7);
            this.combo_clasificacion.MatchEntryTimeout = 2000L;
            this.combo_clasificacion.MaxDropDownItems = 10;
            this.combo_clasificacion.MaxLength = 32767;
            this.combo_clasificacion.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_clasificacion.Name = "combo_clasificacion";
            this.combo_clasificacion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_clasificacion.Size = new System.Drawing.Size(257, 20);
            this.combo_clasificacion.SuperBack = true;
            this.combo_clasificacion.TabIndex = 1;
            this.combo_clasificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_clasificacion.PropBag = resources.GetString("combo_clasificacion.PropBag");
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_buscar.Location = new System.Drawing.Point(82, 31);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(257, 20);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 56);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(925, 403);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.C1Label13.Location = new System.Drawing.Point(619, 4);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(311, 23);
            this.C1Label13.TabIndex = 339;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Aprobación de Comprobantes :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_aprobar
            // 
            this.cmd_aprobar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_aprobar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_aprobar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_aprobar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_aprobar.Image = null;
            this.cmd_aprobar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_aprobar.Location = new System.Drawing.Point(214, 465);
            this.cmd_aprobar.Name = "cmd_aprobar";
            this.cmd_aprobar.ShortCut = "F9";
            this.cmd_aprobar.Size = new System.Drawing.Size(92, 32);
            this.cmd_aprobar.TabIndex = 374;
            this.cmd_aprobar.TabStop = false;
            this.cmd_aprobar.Text = "Aprobar";
            this.cmd_aprobar.Click += new System.EventHandler(this.cmd_aprobar_Click);
            // 
            // cmd_transacciones
            // 
            this.cmd_transacciones.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_transacciones.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_transacciones.Image = null;
            this.cmd_transacciones.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_transacciones.Location = new System.Drawing.Point(102, 465);
            this.cmd_transacciones.Name = "cmd_transacciones";
            this.cmd_transacciones.ShortCut = "F7";
            this.cmd_transacciones.Size = new System.Drawing.Size(108, 32);
            this.cmd_transacciones.TabIndex = 373;
            this.cmd_transacciones.TabStop = false;
            this.cmd_transacciones.Text = "Transacciones";
            this.cmd_transacciones.Click += new System.EventHandler(this.cmd_transacciones_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(355, 30);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 465);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 372;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Location = new System.Drawing.Point(839, 465);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 366;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Salir";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cont_trans_aprobacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.cmd_aprobar);
            this.Controls.Add(this.cmd_transacciones);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.combo_clasificacion);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cont_trans_aprobacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contabilidad: Aprobación de Comprobantes";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_trans_diarios_FormClosed);
            this.Load += new System.EventHandler(this.cont_trans_diarios_Load);
            this.Shown += new System.EventHandler(this.cont_trans_diarios_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_trans_diarios_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
