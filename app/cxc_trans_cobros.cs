/*
 * Shows a filterable list of collection notes and launches every action on the selected row. On
 * Shown, one server call returns the branch list, the user's permission string, the current server
 * date and a customer closing date; these fill the branch combo and a 30-day date range and set
 * the fields that later handlers read. Lista_Cargar then asks the server for the list using
 * branch, dates, customer code and search text, and binds the returned table to the grid.
 * AfterScroll and AfterRowColChange colour rows by voided flag and closing date. Each action
 * button checks m_permiso first and acts on the grid row's type, branch and number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tormerix;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class cxc_trans_cobros
    {
        /// <summary>
        /// Single API helper used for every server call, message box and report in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Last customer code that was looked up or accepted; Validating compares the box against
        /// it so a lookup only runs when the code really changed, and 0 means no customer.
        /// </summary>
        private long last_cliente = 0;
        /// <summary>
        /// Permission string taken from the init response and passed to PermisoLeerEspecifico by
        /// every action; it stays empty if the init call in Shown fails.
        /// </summary>
        private string m_permiso = "";
        /// <summary>
        /// Customer closing date from the init response; AfterScroll draws rows dated on or before
        /// it in black and later rows in blue. Without a valid init it keeps default(DateTime), the
        /// earliest possible date.
        /// </summary>
        private DateTime m_fechacierre_clientes;


        /// <summary>
        /// Only builds the designer controls; no data is loaded until the form is shown.
        /// </summary>
        public cxc_trans_cobros()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restyles the grid at runtime, overriding the designer's values (row height 19 becomes
        /// 21, RowRange selection becomes whole-row, highlight Never becomes Always). Highlight and
        /// focus start with transparent backgrounds so the per-row colours set by AfterScroll stay
        /// visible.
        /// </summary>
        private void cxc_trans_cobros_Load(System.Object sender, System.EventArgs e)
        {
            this.loadcircle.Stop();
            this.combo_sucursal.EditorBackColor = sam3_styles.ColorBackClientes1;
            this.txt_cliente.BackColor = sam3_styles.ColorBackClientes1;
            // Restores the position stored under this form's Name by FormClosed, with the current
            // position passed as the third argument.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent here only until AfterRowColChange copies the selected row's own colours
            // into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        /// <summary>
        /// Order matters: the init call has to fill the branch combo and both dates before
        /// Lista_Cargar, because Lista_Cargar reads the selected branch and the date range. If the
        /// init response is not valid, the controls keep their designer values and the list is
        /// still requested.
        /// </summary>
        private async void cxc_trans_cobros_Shown(System.Object sender, System.EventArgs e)
        {
            this.loadcircle.Start();
            label_registros.Text = "...";
            //INITS
            var rp = await clscom.Api_Get("srv_cxc", "cxc_trans_cobros_init", "", true, e_servidor.local);
            if (rp.valido)
            {
                var cjson_inits = JsonConvert.DeserializeObject<JObject>(rp.content);
                // The response's mant_sucursales array becomes the combo's items.
                clscom.App_CargarSucursales((JArray)cjson_inits["mant_sucursales"], this.combo_sucursal, false);
                // config is an array, and only its first object is read for permission, current
                // date and closing date.
                m_permiso = cjson_inits["config"].First["PERMISO"].ToString();
                this.txt_fecha2.Value = Mycls.todate(cjson_inits["config"].First["FECHAACTUAL"]);
                // The start date is 30 days before the server's current date, so with both ends
                // included the default filter covers 31 calendar days.
                this.txt_fecha1.Value = Mycls.todate(cjson_inits["config"].First["FECHAACTUAL"]).AddDays(-30);
                this.m_fechacierre_clientes = Mycls.todate(cjson_inits["config"].First["FECHACIERRE_CLIENTES"]);
            }
            this.loadcircle.Stop();
            this.label_registros.Text = "";
            // Lista_Cargar is async void and is not awaited, so the lines below run while the list
            // request is still pending.
            Lista_Cargar(false);
            //Seteo de columnas especiales
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                // Only administrators see the audit button; the F10 handler checks this visibility
                // and the click handler checks the admin flag again.
                cmd_auditoria.Visible = true;
            }
            // Passes the index of the customer-name column to the shared column setup.
            sam3_core.GridSeteaColumnas(this.grid_lista.Cols["not_cliente_nombre"].Index, this.grid_lista);
            this.grid_lista.Focus();
        }

        private void cxc_trans_cobros_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A minimized window's Left and Top don't describe its normal position, so saving them
            // would reopen the form in the wrong place.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        //EVENTOS Controles -----------------------------------------------------
        private void cxc_trans_cobros_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //ESCAPE
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // The form has KeyPreview on, so it gets these keys before the focused control.
                // Escape is ignored while a grid cell editor is open; from the grid it only moves
                // focus to the branch combo, and elsewhere it closes the form unless the combo's
                // list is open, so that Escape first just closes the list.
                if (this.grid_lista.Editor == null)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    if (this.grid_lista.Focused)
                    {
                        this.combo_sucursal.Focus();
                    }
                    else if (!this.combo_sucursal.DroppedDown)
                    {
                        this.cmd_salir.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
            {
                // Ctrl+F9 has no button; this key is the only way to reach Contabilizar.
                e.Handled = true; e.SuppressKeyPress = true;
                Contabilizar();
            }
            //F4
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                this.cmd_nuevo.PerformClick();
            }
            //F3
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                this.cmd_anular.PerformClick();
            }
            //F6
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && this.cmd_modificar.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // F6 and Ctrl+P fire only while their buttons are enabled, and F10 only while the
                // audit button is visible; F3, F4 and F11 have no such check here.
                this.cmd_modificar.PerformClick();
            }
            //F10
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && this.cmd_auditoria.Visible)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                this.cmd_auditoria.PerformClick();
            }
            //F11
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // F11 is the refresh shortcut, since the refresh button has no ShortCut of its
                // own.
                this.cmd_actualizar.PerformClick();
            }
            //Ctrl+P 
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && this.cmd_imprimir.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                this.cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// F5 opens the customer picker as a modal dialog, unless the box is read-only.
        /// last_cliente is set before the lookup, so the Validating that follows the TAB sees no
        /// change and does not look up the same customer again. Other keys go to the shared Enter
        /// handling.
        /// </summary>
        private void txt_cliente_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !this.txt_cliente.ReadOnly)
            {
                var miForm = new cxc_lista_clientes();
                miForm.ShowDialog();
                if (miForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.txt_cliente.Value = miForm.m_return_cliente;
                    this.last_cliente = miForm.m_return_cliente;
                    EncontrarCliente();
                    // Moves focus on to the next control once a customer has been chosen.
                    SendKeys.Send("{TAB}");
                }
                miForm.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs only when the code differs from last_cliente. Example: the box goes from 0 to 125,
        /// so a lookup runs; from 125 back to 0, the name is cleared with no request. last_cliente
        /// is updated right away, before the async lookup has finished.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.last_cliente != Mycls.tolng(this.txt_cliente.Value))
            {
                if (Mycls.tolng(this.txt_cliente.Value) > 0)
                {
                    EncontrarCliente();
                }
                else
                {
                    this.txt_cliente_nombre.Text = "";
                }
                this.last_cliente = Mycls.tolng(this.txt_cliente.Value);
            }
        }

        /// <summary>
        /// async void, so callers carry on at once and the name appears only when the response
        /// arrives. The code is sent as id with bydoc=0. A failed response clears the name but
        /// leaves last_cliente as the caller set it.
        /// </summary>
        private async void EncontrarCliente()
        {
            var n = "id=" + this.txt_cliente.Value.ToString() + "&bydoc=0";
            var rp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", n, true, e_servidor.local);
            if (rp.valido)
            {
                var cjsonm = JsonConvert.DeserializeObject<mod_cxc_clientes>(rp.content);
                this.txt_cliente_nombre.Text = cjsonm.cliente_nombre;
                this.last_cliente = Mycls.tolng(this.txt_cliente.Value);
            }  
            else
            {
                this.txt_cliente_nombre.Text = "";
            }
        }

        //EVENTOS ---------------------------------------------------
        public async void Lista_Cargar(bool recordarrow)
        {
            // Saves the current row and top row before rebinding, because a new DataSource resets
            // them; they are put back only when recordarrow is true, as after Contabilizar. The
            // branch code is read from the combo's second column at the selected index.
            try
            {
                int lastrow = this.grid_lista.Row;
                int lasttoprow = this.grid_lista.TopRow;
                DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
                int suc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                if (this.txt_cliente.Value == null) 
                {
                    // A null customer becomes 0, so the ToString below cannot throw and the server
                    // gets cliente=0.
                    this.txt_cliente.Value = 0;
                }
                //EVento
                this.loadcircle.Start();
                // Disabled so a second click can't start another load while this request is
                // pending; it is enabled again after the try block.
                this.cmd_actualizar.Enabled = false;
                this.label_registros.Text = "...";
                // Dates are sent as yyyy-MM-dd whatever the dd/MM/yyyy display format, and the
                // search text goes through apiparamsendclean before it is appended.
                var n = "suc=" + suc.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                        n +=  "&cliente=" + this.txt_cliente.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(this.txt_buscar.Text);
                var rp = await clscom.Api_Get("srv_cxc", "cxc_trans_cobros_lista", n, true, e_servidor.local);
                if (rp.valido)
                {
                    // The response is read as a DataSet; the code expects a cxc_notas table for
                    // the grid and a config table whose first row holds the registros count.
                    var cjson = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(rp.content);
                    //Listado
                    this.grid_lista.DataSource = cjson.Tables["cxc_notas"];
                    this.label_registros.Text = cjson.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow == true)
                    {
                        // Row 0 is the header, and both saved positions must still fall inside the
                        // new row count. Example: row 5 was selected but the reload returns 3
                        // notes (Count 4), so the row is not restored.
                        if (lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count)
                        {
                            this.grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < this.grid_lista.Rows.Count)
                        {
                            this.grid_lista.Row = lastrow;
                        }
                    }
                }//RESPUESTA
                // Colours the newly bound visible rows; it runs even when the response was not
                // valid.
                AfterScroll();
                if (this.grid_lista.Rows.Count > 1) { this.grid_lista.Col = 0; };
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Outside the try, so the spinner stops and refresh is enabled again after errors as
            // well.
            this.loadcircle.Stop();
            this.cmd_actualizar.Enabled = true;
            this.grid_lista.Focus();
        }

        /// <summary>
        /// With row 0 it colours every row from TopRow to BottomRow, and with any other value only
        /// that row. Voided rows (not_anulado 1) turn pink on black text; rows dated on or before
        /// the closing date get black on white; later rows get blue on white. StyleNew gives each
        /// row its own style.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (this.grid_lista.TopRow >= 0 && this.grid_lista.BottomRow > 0)
            {
                int from = (row == 0) ? this.grid_lista.TopRow : row;
                int to = (row == 0) ? this.grid_lista.BottomRow : row;
                for (int i = from; i <= to; i++)
                {
                    // The voided flag is tested first, so a voided row stays pink whatever its
                    // date.
                    if (Mycls.toint(this.grid_lista[i, "not_anulado"]) == 1)
                    {
                        this.grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.Pink;
                        this.grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (Mycls.todate(this.grid_lista[i, "not_fecha"]) <= m_fechacierre_clientes)
                    {
                        this.grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        this.grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        this.grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        this.grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0x0, 0x0, 0xc2);
                    }
                }
            }
        }

        private void grid_lista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 on the grid opens the view form; the form-level handler has no F5 branch, so this
            // key reaches here.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                this.cmd_consultar.PerformClick();
            }
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Rows are only coloured while visible, so each scroll has to colour the rows that
            // have just come into view.
            AfterScroll();
        }

        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Sorting rearranges the rows, so the visible range is coloured again.
            AfterScroll();
        }

        private void cmd_actualizar_Click(System.Object sender, System.EventArgs e)
        {
            // Lista_Cargar returns at its first await, so this Focus runs before the reload ends;
            // Lista_Cargar sets focus again when it finishes.
            Lista_Cargar(false);
            this.grid_lista.Focus();
        }

        //EVENTO STANDARIZADO TECLAS PARA TODOS LOS CONTROLES
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared key handling for the branch combo, both date boxes and the search box.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        //BOTONES NAVEGACION--------------------------------------------
        private void cmd_nuevo_Click(object sender, System.EventArgs e)
        {
            // Only one cxc_trans_cobros_data form can exist at a time, whether it is creating or
            // editing; if one is open, a warning is shown and that form is brought forward
            // instead.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (sam3_core.FormaExiste("cxc_trans_cobros_data") == false)
            {
                var miForm = new cxc_trans_cobros_data("PAG", 0, 0);
                miForm.MdiParent = sam3_core.m_mainform;
                miForm.Show();
                miForm.Focus();
                miForm.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("cxc_trans_cobros_data", this.MdiParent);
            }
        }

        private void cmd_modificar_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            // Row 0 is the header, so a data row must be selected; voided notes are refused before
            // the edit form opens.
            if (this.grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                        return;
                    }
                    // Type, branch and number together identify the note to the data form.
                    string tipo = this.grid_lista[this.grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "not_numero"]);
                    if (sam3_core.FormaExiste("cxc_trans_cobros_data") == false)
                    {
                        var miForm = new cxc_trans_cobros_data(tipo, suc, numero);
                        miForm.MdiParent = this.MdiParent;
                        miForm.Show();
                        miForm.Focus();

                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                        sam3_core.FormaEnfocarSiExiste("cxc_trans_cobros_data", sam3_core.m_mainform);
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
        /// The view form is not modal and is reused: if one is already open, Transacc_Consultar
        /// reloads it with the selected note instead of opening a second one.
        /// </summary>
        private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (this.grid_lista.Row > 0)
            {
                try
                {
                    string tipo = this.grid_lista[this.grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "not_numero"]);
                    var miForm = ((cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver"));
                    if (miForm == null)
                    {
                        miForm = new cxc_trans_cobros_ver();
                        miForm.MdiParent = this.MdiParent;
                    }
                    miForm.Transacc_Consultar(tipo, suc, numero);
                    miForm.Show();
                    miForm.Focus();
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
        /// Requires maintenance permission. The grid values and xrow are read before the dialog,
        /// because the await below lets other UI events run and the selected row could change
        /// before the server answers. The reason entered in the dialog is the posted body.
        /// </summary>
        private async void cmd_anular_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (this.grid_lista.Row > 0)
            {
                try
                {
                    int permiso = 0;
                    int xrow = this.grid_lista.Row;
                    string tipo = this.grid_lista[this.grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "not_numero"]);
                    var fecha = Mycls.todate(this.grid_lista[this.grid_lista.Row, "not_fecha"]);
                    var total = Mycls.todec(this.grid_lista[this.grid_lista.Row, "not_pagos"]);
                    var cliente_nombre = this.grid_lista[this.grid_lista.Row, "not_cliente_nombre"].ToString();
                    if (permiso == 0)
                    {
                        //ANULADO
                        using (var anulform = new cxc_trans_anulacion())
                        {
                            anulform.txt_trans_tipo.Text = tipo;
                            anulform.txt_trans_sucursal.Value = suc;
                            anulform.txt_trans_numero.Value = numero;
                            anulform.txt_cliente_nombre.Text = cliente_nombre;
                            anulform.txt_fecha.Value = fecha;
                            anulform.txt_total.Value = total;
                            anulform.ShowDialog();
                            if (anulform.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                // Spinner starts and new, consult and void are disabled while the
                                // void request is in flight.
                                this.loadcircle.Start();
                                this.cmd_anular.Enabled = false;
                                this.cmd_nuevo.Enabled = false;
                                this.cmd_consultar.Enabled = false;
                                bool procesado = false;
                                //Procesar en el SERVER
                                var m_parametros = "tipo=" + tipo + "&suc=" + suc + "&num=" + numero.ToString();
                                var rp_anul = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_cxc", "cxc_trans_cobros_data_anul", m_parametros, true, e_servidor.local);
                                if (rp_anul.valido)
                                {
                                    procesado = true;
                                }
                                // Only that receipt's row is marked voided, with no reload, so the
                                // rest of the list and its scroll position stay as they were.
                                if (procesado == true)
                                {
                                    this.grid_lista[xrow, "not_anulado"] = 1;
                                    this.grid_lista.Rows[xrow].StyleNew.BackColor = System.Drawing.Color.Pink;
                                    this.grid_lista.Rows[xrow].StyleNew.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }//USING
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
            // Runs after success, cancel, a server refusal, an error or an empty selection, so the
            // buttons never stay disabled; only the early permission return skips it.
            loadcircle.Stop();
            this.cmd_anular.Enabled = true;
            this.cmd_nuevo.Enabled = true;
            this.cmd_consultar.Enabled = true;
            this.grid_lista.Focus();
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (this.grid_lista.Row > 0)
            {
                try
                {
                    string tipo = this.grid_lista[this.grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "not_numero"]);
                    var m_parametros = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + numero.ToString();
                    // Names the endpoint, the row's key parameters and the result tables the
                    // report uses, before printing.
                    clscom.Report_Init("srv_cxc", "cxc_trans_cobros_print", m_parametros, "cxc_notas", "cxc_notas_det", "cxc_pagos", "");
                    clscom.Report_PrintExt2("", "", true, true);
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
            this.grid_lista.Focus();
        }

        private void cmd_auditoria_Click(System.Object sender, System.EventArgs e)
        {
            // Checks the admin flag again because the click handler can also be reached by a
            // direct click.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (this.grid_lista.Row > 0)
            {
                try
                {
                    string tipo = this.grid_lista[this.grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_numero"]);
                    clscom.AuditoriaVer("CL", "COBRO", suc, tipo, numero);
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

        private void cmd_close_Click(System.Object sender, System.EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            this.Close();
        }

        private void grid_lista_SetupEditor(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Grid text editors are made read-only, so a cell can be entered and copied but never
            // changed from this list.
            if (this.grid_lista.Editor is TextBox)
            {
                (this.grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        //CONTABILIZAR EN CUENTAS 
        private async void Contabilizar()
        {
            // Reached only through Ctrl+F9 and needs maintenance permission. It posts the selected
            // note's key with no body, and on success reloads with recordarrow true so the
            // selection and scroll position are kept.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                if (this.grid_lista.Row > 0)
                {
                    String tipo = this.grid_lista[this.grid_lista.Row, "not_tipo"].ToString();
                    int suc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(this.grid_lista[this.grid_lista.Row, "not_numero"]);
                    this.loadcircle.Start();
                    //Ir al servidor
                    var m_parametros = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + numero.ToString();
                    var rp = await clscom.Api_Post(null, "srv_cxc", "cxc_proc_contabilizacion_indiv", m_parametros, true, e_servidor.local);
                    if (rp.valido)
                    {
                        Lista_Cargar(true);
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            this.loadcircle.Stop();
            this.grid_lista.Focus();
        }


        private void grid_lista_AfterRowColChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Does nothing when only the column changed or the header row is entered.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row at the edge of the visible range may not have been coloured yet, so it
                    // is coloured here first.
                    if (e.NewRange.r1 <= this.grid_lista.TopRow || e.NewRange.r1 >= this.grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Copies the row's own colours into the focus and highlight styles, so the
                    // selected row keeps its code: moving onto a voided row shows it pink instead
                    // of the default highlight.
                    this.grid_lista.Styles.Focus.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Focus.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    this.grid_lista.Styles.Highlight.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Highlight.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
