/*
 * Lists quota authorizations for one branch, a date range, an optional client and search text, and
 * lets the user create, approve, view, annul and audit them. Load restores the window position and
 * restyles the grid. Shown then fetches the branch list, the permission string and the current
 * date, and calls Lista_Cargar, which queries the server and binds the returned table. AfterScroll
 * paints rows by their cupauth_anulado, cupauth_facturado and cupauth_vencido flags. Each action
 * checks one right against m_permiso and reads cupauth_suc and cupauth_num from the selected row.
 * Approve and annul write their result straight into that row rather than reloading the list. The
 * function keys reach the form first, because KeyPreview is set in the designer.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_api;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using sam3_resources;

namespace sam3_api
{
    public partial class cxc_trans_cuposauth : Form
    {
        /// <summary>
        /// Shared by every handler for server calls, message boxes, branch loading and the audit
        /// viewer.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled from the PERMISO field of the init response in Shown. Every create, modify,
        /// consult and annul check reads it, so it stays empty when that request is not valid.
        /// </summary>
        private String m_permiso = "";
        public cxc_trans_cuposauth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The last client number that was looked up. Validating compares against it, so a client
        /// is looked up again only when the number has changed.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// Set from FECHACIERRE_CLIENTES in the init response.
        /// </summary>
        private DateTime m_fechacierre_clientes;
        /// <summary>
        /// Makes column setup run once, on the first load whose table has the cupauth_cliente_nom
        /// column. Later reloads keep the layout.
        /// </summary>
        private bool m_columnas_seteadas = false;
        /// <summary>
        /// Runs before the form is shown and sets up layout and look only. Data loading waits for
        /// Shown.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            combo_sucursal.EditorBackColor = sam3_styles.ColorBackClientes1;
            txt_cliente.BackColor = sam3_styles.ColorBackClientes1;


            // Restores the position saved per user in FormClosed, falling back to the designer
            // position when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Overrides the designer values: the row height becomes 21 instead of 19, and
            // selection becomes whole rows instead of row ranges.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent selection backgrounds until a row is chosen. After that,
            // AfterRowColChange copies each row's own colours into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;

            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;

            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;


        }

        /// <summary>
        /// Async handler: the spinner and the "..." text stay up while the init request runs on the
        /// UI thread's continuation.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";

            mod_apiresp xurl2 = await clscom.Api_Get("srv_cxc", "cxc_trans_cuposauth_init", "", true, e_servidor.local);
            if (xurl2.valido)
            {
                // The init response carries mant_sucursales for the branch combo and a config
                // array. Only the first element of config is read.
                JObject jsonResultado = JsonConvert.DeserializeObject<JObject>(xurl2.content);

                clscom.App_CargarSucursales((JArray)jsonResultado["mant_sucursales"], combo_sucursal, false);
                m_permiso = (string)jsonResultado["config"].First["PERMISO"];
                txt_fecha2.Value = Mycls.todate(jsonResultado["config"].First["FECHAACTUAL"]);
                // The default range ends on the server's current date and starts thirty days
                // before it.
                txt_fecha1.Value = Mycls.todate(jsonResultado["config"].First["FECHAACTUAL"]).AddDays(-30);
                m_fechacierre_clientes = Mycls.todate(jsonResultado["config"].First["FECHACIERRE_CLIENTES"]);
            }

            loadcircle.Stop();
            label_registros.Text = "";

            // Lista_Cargar is async void, so Shown continues with the audit button and focus as
            // soon as the list request starts awaiting, not after the grid is filled.
            Lista_Cargar(false);

            // Only administrators see the audit button. The F10 shortcut also checks that it is
            // visible.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }

            grid_lista.Focus();
        }
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving while minimized, so a minimized window's position is not stored as the
            // next start position.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Because KeyPreview is set, this sees every key before the focused control does, and
        /// setting SuppressKeyPress stops the key there.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is left alone while a grid cell editor is open. Otherwise it moves focus
                // from the grid to the branch combo, or closes the form when focus is elsewhere
                // and the combo list is not dropped down.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    if (grid_lista.Focused)
                    {
                        combo_sucursal.Focus();
                    }
                    else
                    {
                        if (!combo_sucursal.DroppedDown)
                        {
                            cmd_salir.PerformClick();
                        }
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                }
                else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift && cmd_aprobar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_aprobar.PerformClick();
                }
                else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_auditoria.PerformClick();
                }
                else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                }

            }
        }

        /// <summary>
        /// F5 opens the client picker unless the field is read-only. Every other key goes to the
        /// shared Enter handling.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes f0 = new cxc_lista_clientes();
                f0.ShowDialog();
                // On OK the picked number becomes both the field value and last_cliente. That way
                // the Validating event raised by the TAB sent below finds no change and does not
                // look the client up twice.
                if (f0.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = f0.m_return_cliente;
                    last_cliente = f0.m_return_cliente;
                    EncontrarCliente();
                    SendKeys.Send("{TAB}");
                }
                f0.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Example: with last_cliente at 0, typing 125 and leaving the field looks up client 125.
        /// Leaving again with 125 does nothing, and clearing the field to 0 only blanks the name.
        /// </summary>
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 0)
                {
                    EncontrarCliente();
                }
                else
                {
                    txt_cliente_nombre.Text = "";
                }
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// Async void, so its callers go on before the lookup returns. A response that is not valid
        /// blanks the name instead of keeping the old one.
        /// </summary>
        private async void EncontrarCliente()
        {
            // The client number is sent as id with bydoc=0.
            string content = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
            mod_apiresp xurl1 = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", content, true, e_servidor.local);
            if (xurl1.valido)
            {
                SamServer.mod_cxc_clientes m_cliente = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(xurl1.content);
                txt_cliente_nombre.Text = m_cliente.cliente_nombre;
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
            else
            {
                txt_cliente_nombre.Text = "";
            }
        }

        /// <summary>
        /// Reloads the list with the current filters. With recordarrow true, it tries to put the
        /// previous scroll position and selected row back after binding.
        /// </summary>
        public async void Lista_Cargar(Boolean recordarrow)
        {
            try
            {
                // Taken before the grid is rebound, because the new DataSource resets the
                // position.
                Int32 lastrow = grid_lista.Row;
                Int32 lasttoprow = grid_lista.TopRow;
                DateTime sfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime sfecha2 = Mycls.todate(txt_fecha2.Value);
                // The branch id is read from column 1 of the combo row at SelectedIndex, not from
                // the displayed text.
                Int32 ssucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // A cleared numeric field gives a null Value. Setting it to 0 lets ToString below
                // build cliente=0.
                if (txt_cliente.Value == null)
                {
                    txt_cliente.Value = 0;
                }

                // Actualizar stays disabled while the request is in flight, so F11 or a click
                // cannot start a second load.
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                string scontent2 = "suc=" + ssucursal.ToString() +
                                   "&fecha1=" + sfecha1.ToString("yyyy-MM-dd") +
                                   "&fecha2=" + sfecha2.ToString("yyyy-MM-dd");
                scontent2 = scontent2 + "&cliente=" + txt_cliente.Value.ToString() +
                                         "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);

                // The list request is a GET query string; all filters travel as suc, fecha1,
                // fecha2 (yyyy-MM-dd), cliente and buscar, with buscar trimmed and
                // URL-encoded.
                mod_apiresp xurl2 = await clscom.Api_Get("srv_cxc", "cxc_trans_cuposauth_lista", scontent2, true, e_servidor.local);
                if (xurl2.valido)
                {
                    // The response is a serialized DataSet. The table cxc_cuposauth is bound to
                    // the grid, and row 0 of the config table holds the record count shown in the
                    // label.
                    DataSet jsonResultado = JsonConvert.DeserializeObject<DataSet>(xurl2.content);
                    grid_lista.DataSource = jsonResultado.Tables["cxc_cuposauth"];
                    label_registros.Text = jsonResultado.Tables["config"].Rows[0]["registros"].ToString();

                    if (!m_columnas_seteadas && grid_lista.Cols["cupauth_cliente_nom"] != null)
                    {
                        sam3_core.GridSeteaColumnas(grid_lista.Cols["cupauth_cliente_nom"].Index, grid_lista);
                        m_columnas_seteadas = true;
                    }

                    // Restores a position only when it was past the first data row and still
                    // exists in the new data. Example: TopRow 40 with only 25 rows now returned
                    // stays at the default top.
                    if (recordarrow)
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

                }

                // Rebinding drops the per-row styles, so the visible rows are painted again from
                // their status flags.
                AfterScroll();


                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }

                
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // These run after the try whether the load succeeded, returned not valid, or threw and
            // was reported. The spinner and button therefore always come back.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();

        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            this.Lista_Cargar(false);
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
     
        /// <summary>
        /// Needs the create right. Only one creation form may exist at a time, so a second request
        /// focuses the open one instead of making another.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (!sam3_core.FormaExiste("cxc_trans_cuposauth_data"))
            {
                // Opened with (0, 0) as an MDI child of the main form, independent of this list
                // form.
                cxc_trans_cuposauth_data formdata = new cxc_trans_cuposauth_data(0, 0)
                {
                    MdiParent = sam3_core.m_mainform
                };
                formdata.Show();
                formdata.Focus();
                formdata.WindowState = FormWindowState.Normal;

            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación");
                sam3_core.FormaEnfocarSiExiste("cxc_trans_cuposauth_data", this.MdiParent);

            }

        }


        //aprobar
        private async void cmd_aprobar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();


            // Approving needs the modify right.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Row 0 is the header, so a row above 0 means a data row is selected. Otherwise the
            // handler only beeps.
            if (grid_lista.Row > 0)
            {
                try
                {
                    Boolean error;
                    error = false;
                    int xsuc = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_suc"]);
                    long xnum = Mycls.tolng(grid_lista[grid_lista.Row, "cupauth_num"]);
                    int xanulado = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_anulado"]);
                    int xfacturado = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_facturado"]);
                    DateTime xfecha = Mycls.todate(grid_lista[grid_lista.Row, "cupauth_fecha"]);
                    Decimal xvalor = Mycls.todec(grid_lista[grid_lista.Row, "cupauth_valor"]);
                    String xconcepto = grid_lista[grid_lista.Row, "cupauth_concepto"].ToString();
                    String xcliente_nom = grid_lista[grid_lista.Row, "cupauth_cliente_nom"].ToString();
          
                    // The checks run in order and stop at the first failure, so at most one
                    // message is shown and no dialog opens.
                    if (xanulado == 1)
                    {
                        clscom.msgerror("Autorización de cupo se encuentra anulado, no puede ser aprobado.");
                        error = true;
                    }
                    if (!error && xfacturado == 1)
                    {
                        clscom.msgerror("Autorización de cupo ya ha sido utilizado, no puede ser aprobada");
                        error = true;
                    }

                    if (!error)
                    {
                        // The approval dialog is filled from the selected row. Only the motivo
                        // text is read back and sent as concepto.
                        cxc_trans_cuposauth_aprob aprobform = new cxc_trans_cuposauth_aprob();
                        aprobform.txt_fact_sucursal.Value = xsuc;
                        aprobform.txt_fact_numero.Value = xnum;
                        aprobform.txt_fecha.Value = xfecha;
                        aprobform.txt_cliente_nombre.Text = xcliente_nom;
                        aprobform.txt_total.Value = xvalor;
                        aprobform.txt_motivo.Text = xconcepto;

                        // The other actions are disabled while the approval post runs. The block
                        // after the try turns them back on in every case, including after a caught
                        // exception.
                        if (aprobform.ShowDialog() == DialogResult.OK)
                        {
                            loadcircle.Start();
                            cmd_anular.Enabled = false;
                            cmd_consultar.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_aprobar.Enabled = false;

                            string concepto = aprobform.txt_motivo.Text;
                            // Here the concepto is escaped with Uri.EscapeDataString before it is
                            // posted with suc and num.
                            string scontent2 = "suc=" + xsuc.ToString() +
                                              "&num=" + xnum.ToString() +
                                              "&concepto=" + Uri.EscapeDataString(concepto); 
                            mod_apiresp xurl1 = await clscom.Api_Post( "",  "srv_cxc", "cxc_trans_cuposauth_data_aprob", scontent2, true, e_servidor.local);
                            // A successful post updates the row in place: estado becomes "APROB",
                            // the concepto becomes the edited text, and the text turns black.
                            if (xurl1.valido)
                            {
                                grid_lista[grid_lista.Row, "estado"] = "APROB";
                                grid_lista[grid_lista.Row, "cupauth_concepto"] = concepto;
                                grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.Black;
                            }
                        }
                        aprobform.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

                loadcircle.Stop();
                cmd_anular.Enabled = true;
                cmd_consultar.Enabled = true;
                cmd_nuevo.Enabled = true;
                cmd_aprobar.Enabled = true;
            }
            else
            {
                sam3_styles.Beep();
            }

            grid_lista.Focus();
        }
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Viewing needs the consult right.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    Int32 xsuc = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_suc"]);
                    Int32 xnum = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_num"]);
                    // The view form takes the branch and number only in its constructor, so one
                    // already open is closed and a new one is made for the selected row.
                    cxc_trans_cuposauth_ver formver = (cxc_trans_cuposauth_ver)sam3_core.FormaGetObj("cxc_trans_cuposauth_ver");
                    if (formver != null)
                    {
                        formver.Close();
                    }
                    formver = new cxc_trans_cuposauth_ver(xsuc, xnum)
                    {
                        MdiParent = this.MdiParent
                    };
                    formver.Show();
                    formver.Focus();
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

        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            // Annulling needs the maintenance right, and rows already annulled or already used are
            // refused.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }


            if (grid_lista.Row > 0)
            {
                try
                {
                    Boolean error;
                    error = false;
                    // The row index is kept before the await, so the result is written to the row
                    // that was annulled even if the selection moves during the post.
                    int xrow = grid_lista.Row;
                    int xsuc = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_suc"]);
                    long xnum = Mycls.tolng(grid_lista[grid_lista.Row, "cupauth_num"]);
                    int xanulado = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_anulado"]);
                    int xfacturado = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_facturado"]);
                    if (xanulado == 1)
                    {
                        clscom.msgerror("Autorización de cupo ya se encuentra anulado.");
                        error = true;
                    }
                    if (!error && xfacturado == 1)
                    {
                        clscom.msgerror("Autorización de cupo ya ha sido utilizado, no puede ser anulado");
                        error = true;
                    }
                    // The confirmation shows the branch padded to two digits. Example: branch 3
                    // and number 1542 appear as "03-1542".
                    if (!error && clscom.msgyesno( "Confirme anulación de la autorización de cupo: " + xsuc.ToString("00") + "-" + xnum.ToString())) 
                    {
                        loadcircle.Start();
                        cmd_anular.Enabled = false;
                        cmd_consultar.Enabled = false;
                        cmd_nuevo.Enabled = false;
                        cmd_aprobar.Enabled = false;


                        Boolean procesado = false;

 
                        string scontent2 = "suc=" + xsuc.ToString() + "&num=" + xnum.ToString();
                        mod_apiresp xurl2 = await clscom.Api_Post( "", "srv_cxc", "cxc_trans_cuposauth_data_anul", scontent2, true, e_servidor.local);
                        if (xurl2.valido)
                        {
                            procesado = true;
                        }

                        if (procesado)
                        {
                            // The flag is updated as well as the estado text, so a later
                            // AfterScroll keeps painting the row pink and a second annul attempt
                            // is refused.
                            grid_lista[xrow, "estado"] = "ANUL";
                            grid_lista[xrow, "cupauth_anulado"] = 1;
                            grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                            grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            // The selected row's focus and highlight styles turn pink too.
                            // Otherwise the row would keep its old colours until the selection
                            // moves and AfterRowColChange copies them again.
                            grid_lista.Styles.Focus.BackColor = Color.Pink;
                            grid_lista.Styles.Focus.ForeColor = Color.Black;
                            grid_lista.Styles.Highlight.BackColor = Color.Pink;
                            grid_lista.Styles.Highlight.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

                loadcircle.Stop();
                cmd_anular.Enabled = true;
                cmd_consultar.Enabled = true;
                cmd_nuevo.Enabled = true;
                cmd_aprobar.Enabled = true;
            }
            else
            {
                sam3_styles.Beep();
            }

            grid_lista.Focus();
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // Repeats the administrator check that Shown used to show the button.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    Int32 xsuc = Mycls.toint(grid_lista[grid_lista.Row, "cupauth_suc"]);
                    long xnum = Mycls.tolng(grid_lista[grid_lista.Row, "cupauth_num"]);
                    clscom.AuditoriaVer("CL", "CUPOSAUTH", xsuc, "", xnum);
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

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With row 0 it paints every row from TopRow to BottomRow. Given a row number, it paints
        /// only that row, for example row 35 alone.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int i = row == 0 ? grid_lista.TopRow : row;
                while (i <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    // Annulled rows are pink. Used or expired rows are white with black text. Rows
                    // still open are white with blue text, and annulled takes priority over the
                    // other flags.
                    if (Mycls.toint(grid_lista[i, "cupauth_anulado"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.toint(grid_lista[i, "cupauth_facturado"]) == 1 ||
                             Mycls.toint( grid_lista[i, "cupauth_vencido"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }

                    i += 1;
                }
            }


        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        private void grid_lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {

            // Reacts only when the row changes. A change of column within the same row keeps the
            // current colours.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row at or beyond the visible edges may not have been painted yet. Example:
                    // TopRow 20, BottomRow 35, new row 35 gives 35 >= 35, so row 35 is painted
                    // first.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }

                    // The selection takes the row's own colours, so a selected annulled row stays
                    // pink and an open one keeps its blue text.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// Any text editor the grid opens is made read-only, so cells can be entered and their text
        /// selected but the bound data cannot be changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
    }

}
