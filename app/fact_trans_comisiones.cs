/*
 * Shows a list of commission settlements ("liquidación de comisiones") on one screen, filtered by
 * branch, date range, seller and search text, and acts on the selected row. Shown fetches the
 * start-up data from the central server: the branch table, default branch, permission string,
 * current date and sales closing date. It then calls Lista_Cargar, which binds the returned rows
 * to the grid. AfterScroll and AfterRowColChange colour the rows by their void flag and by the
 * closing date. The button handlers check m_permiso before creating, viewing, printing, voiding or
 * posting a settlement, and only an administrator gets the audit button. The fields set by Shown
 * are read by every later handler, and the branch and seller fields keep their last accepted
 * number in their Tag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;


namespace sam3_api
{
    /// <summary>
    /// KeyPreview is set to true in InitializeComponent, so the form's KeyDown sees each key before
    /// the focused control does. This is how the F-key shortcuts work from any field.
    /// </summary>
    public class fact_trans_comisiones : Form
    {
        /// <summary>
        /// Single helper instance that this form uses for every server call, message box, picker
        /// list and audit lookup.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set only by a successful init. Otherwise it stays at DateTime.MinValue, so every
        /// non-voided row is later than it and AfterScroll paints its text blue.
        /// </summary>
        DateTime fechacierre_ventas;
        /// <summary>
        /// Branch table from the init response. It feeds both the F5 picker and the Select filter
        /// in BuscarSucursal, and it stays null until init succeeds.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// Permission string that every action handler passes to PermisoLeerEspecifico together
        /// with the specific e_permiso flag it needs.
        /// </summary>
        string m_permiso = "";

        /// <summary>
        /// Designer component container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Spinner that is started before each server call and stopped after it, on both the
        /// success and the error path.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Shows the "registros" value from the response's config table, and "..." while a request
        /// is running.
        /// </summary>
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        /// <summary>
        /// Seller filter, sent as "vendedor". Its Tag is compared in txt_empleado_Validated to
        /// avoid repeating lookups.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_actualizar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Branch filter, sent as "suc". Its Tag holds the last branch number that BuscarSucursal
        /// accepted.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label Label1;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_anular;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_nuevo;
        /// <summary>
        /// Hidden in the designer and made visible in Shown only for an administrator session.
        /// </summary>
        private tormerix.sam_button cmd_auditoria;
        private tormerix.sam_button cmd_salir;

        /// <summary>
        /// Only builds the controls. No data is requested until the Shown event.
        /// </summary>
        public fact_trans_comisiones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to this form's Load event in InitializeComponent. It runs before the form is first
        /// painted, so the restored position and grid styling are in place when it appears.
        /// </summary>
        private void fact_trans_facturas_Load(object sender, EventArgs e)
        {
            // Keeps the spinner idle until Shown starts the init request.
            loadcircle.Stop();
            txt_vendedor.BackColor = sam3_styles.ColorBackVentas2;

            // The position is read per user under the form's Name, with the current value as the
            // fallback. FormClosed writes the same two keys.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // These settings override the designer values, where the rows are 19 high and range
            // selection is used.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // The transparent back colours let the colour painted by AfterScroll show through on
            // the selected row. AfterRowColChange later copies that colour into these styles.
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
        /// Runs after the first paint. The init request is awaited here, so the window is already
        /// visible with the spinner turning while the data arrives.
        /// </summary>
        private async void fact_trans_facturas_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            // Initial data: branch list, default branch, permission string, current date and sales
            // closing date. If the call fails, all of these keep their defaults, m_permiso stays
            // empty, and dt_sucursales stays null.
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_comisiones_init", "", true, e_servidor.central);
            if (x.valido)
            {
                // The response is one JSON object with a "mant_sucursales" array and a "config"
                // array. Only the first config element is read.
                JObject datos = JsonConvert.DeserializeObject<JObject>(x.content);

                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(datos["mant_sucursales"].ToString());
                // Setting the default branch and then calling BuscarSucursal validates it against
                // the table just loaded. It also fills the description and records the branch in
                // the Tag.
                txt_sucursal.Value = Mycls.toint(datos["config"].First["DEFAULT_SUCURSAL"]);
                BuscarSucursal();

                m_permiso = datos["config"].First["PERMISO"].ToString();
                txt_fecha1.Value = Mycls.todate(datos["config"].First["FECHAACTUAL"]);
                fechacierre_ventas = Mycls.todate(datos["config"].First["FECHACIERRE_VENTAS"]);
            }
            loadcircle.Stop();

            label_registros.Text = "";
            // The date range starts as a single day, the server's current date, and the first list
            // load runs whether or not the init call succeeded.
            txt_fecha2.Value = txt_fecha1.Value;
            // The Tag holds the last confirmed seller number, and Validated compares against it to
            // decide whether to look the seller up.
            txt_vendedor.Tag = 0;
            // Lista_Cargar is async void and is not awaited. The audit-button visibility and the
            // grid focus below are set while the list request is still running.
            Lista_Cargar(false);

            // The same administrator check is repeated in cmd_auditoria_Click, and the F10
            // shortcut also requires this visibility.
            cmd_auditoria.Visible = (sam3_core.m_usersession.usuario_administrador == 1);
            grid_lista.Focus();
        }

        private void fact_trans_facturas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved only when the window is not minimized, because a minimized
            // window reports an off-screen position.
            if (WindowState != FormWindowState.Minimized)
            {
                // Left and Top are saved as integers under the same keys that Load reads.
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

       
        /// <summary>
        /// Two independent if-chains handle the keys: Escape, F4 and F3 in the first, and Ctrl+F9,
        /// F10 and F11 in the second. Each key they test needs an exact modifier state, so
        /// Shift+F4, for example, passes through untouched.
        /// </summary>
        private void fact_trans_facturas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false &&
                e.Alt == false && e.Shift == false)
            {
                // Handled plus SuppressKeyPress stop Escape from also reaching the focused
                // control, for example closing a date drop-down.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The first Escape on the list moves focus back to the filters, and a second
                // Escape closes the form.
                if (grid_lista.Focused)
                    txt_sucursal.Focus();
                else
                    cmd_salir.PerformClick();
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false &&
                e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // PerformClick goes through the button's click handler, so the creation permission
                // check still applies to the shortcut.
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false &&
                e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 goes through cmd_anular_Click, which asks for confirmation before anything is
                // sent.
                cmd_anular.PerformClick();
            }
            //---
            if (e.KeyCode == Keys.F9 && e.Control == true &&
                e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Posting has no button, so Ctrl+F9 calls the method directly. The permission
                // check lives inside Contabilizar.
                Contabilizar();
                return;
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false &&
                e.Shift == false && e.Alt == false && cmd_auditoria.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // When the audit button is hidden, the condition above fails and F10 is left to
                // the default Windows handling.
                cmd_auditoria.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F11 && e.Control == false &&
                e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F11 reloads the list without restoring the previous row, the same as clicking
                // the button.
                cmd_actualizar.PerformClick();
            }


        }

        /// <summary>
        /// A manual refresh always starts again at the top of the list.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
        }

        /// <summary>
        /// Builds the filter string from the current controls, requests the list and binds it. With
        /// recordarrow true it puts the grid back on the previous row and scroll position. Calls in
        /// this form pass false.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // The row and scroll position are read before the reload replaces the data source,
                // so they can be restored afterwards when asked.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // Both dates are read as they stand. A range whose start is later than its end is
                // sent unchanged.
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // The branch is taken from the field value, not from its Tag, so whatever number
                // is shown is sent.
                int suc = Mycls.toint(txt_sucursal.Value);

                // Posting a null seller would throw on ToString below, so an empty field means 0.
                if (txt_vendedor.Value == null)
                    txt_vendedor.Value = 0; 

                // The refresh button stays disabled until the tail below the catch block
                // re-enables it, on success and on failure alike.
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                // Dates are sent as yyyy-MM-dd whatever the user's culture is. The search text is
                // added trimmed and URL-encoded, so a '&' or '=' typed into it does not split the
                // parameters.
                string postdata = "suc=" + suc.ToString() +
                    "&fecha1=" + fecha1.ToString("yyyy-MM-dd") +
                    "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                 // txt_vendedor.Value is a number, so its ToString gives a plain integer such as
                 // "12" for seller 12.
                 postdata = postdata + 
                    "&vendedor=" + txt_vendedor.Value.ToString() +
                    "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);

                // The whole query string travels as one argument to the central server's
                // "fact_trans_comisiones_lista" action.
                mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_comisiones_lista",
                            postdata, true, e_servidor.central);

                if (x.valido)
                {
                    // The JSON must be an object whose properties are tables. "fact_liq_comision"
                    // supplies the rows and "config" supplies the count.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                    // AutoGenerateColumns is false, so only the columns defined in the designer's
                    // ColumnInfo appear. The bound data fills them by column name.
                    grid_lista.DataSource = ds.Tables["fact_liq_comision"];
                    // The response must contain a config table with at least one row, or indexing
                    // throws and the catch block shows the error.
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();


                    if (recordarrow)
                    {
                        // The values are restored only if they still fall within the new row
                        // count. Rows 0 and 1 are excluded, so the position is never restored onto
                        // the header or the first data row.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                            grid_lista.TopRow = lasttoprow;
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                            grid_lista.Row = lastrow;
                    }
                    // Rows.Count includes the header row, so 3 settlements give a count of 4. Col
                    // is set only when at least one data row exists.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }

                }
                // Rows are repainted even when the request fails, so the rows already shown keep
                // consistent colours.
                AfterScroll();
            }
            catch (Exception ex)
            {
                // The error is shown and then execution falls through, so the spinner stops and
                // the button is re-enabled anyway.
                clscom.msgerror_ex(ex);
            }

            // Placed after the try/catch so it runs on every path, including a thrown exception.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Paints the rows through Rows[x].StyleNew, which gives each row its own style. For
        /// example, with a closing date of 31 March, a non-voided row dated 31 March is white with
        /// black text, a row dated 1 April gets blue text, and any voided row is pink.
        /// </summary>
        private void AfterScroll(int row=0)
        {
            // This skips repainting while the grid shows no data rows, as on an empty list or
            // before the first load.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // With row 0 the loop repaints only the rows now visible, from TopRow to
                // BottomRow; with a row number it repaints just that row. Rows off screen keep
                // whatever style they had, so every scroll and sort has to call this again.
                for (int x = (row==0 ? grid_lista.TopRow : row) ; 
                    x <= (row == 0 ? grid_lista.BottomRow : row); x++)
                {
                    // A voided settlement is always pink, whatever its date; only non-voided rows
                    // are split by the sales closing date.
                    if (Mycls.toint(grid_lista[x, "liq_anulada"]) == 1)
                    {
                        grid_lista.Rows[x].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[x].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[x, "liq_fecha"]) <= fechacierre_ventas)
                    {
                        // Dates on or before the closing date get black text. The comparison uses
                        // the full DateTime values.
                        grid_lista.Rows[x].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[x].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[x].StyleNew.BackColor = Color.White;
                        // This blue is the same value as the grid's designer ForeColor for rows
                        // after the closing date.
                        grid_lista.Rows[x].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }

                }
            }
        }


        /// <summary>
        /// The form's KeyDown handles F5 and Ctrl+P for no key, so these two keys reach the grid
        /// and are handled only while the grid has focus.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts are ignored while a cell editor is open, so the keys go to the editor.
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.F5 && e.Control == false &&
                    e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_consultar.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.P && e.Control == true &&
                    e.Alt == false && e.Shift == false && cmd_imprimir.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Ctrl+P is honoured only while the print button is enabled. The permission
                    // check then runs inside the click handler.
                    cmd_imprimir.PerformClick();
                }
            }
        }


        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // The search box and both date fields share the common key handling in sam3_core.
            sam3_core.KeysProcessEvent(sender, e);
        }


        /// <summary>
        /// Needs the creation permission. The new data form becomes a child of the application's
        /// main MDI window, not of this form's parent.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Only one creation form may be open at a time, looked up by its name.
            if (!sam3_core.FormaExiste("fact_trans_comisiones_data"))
            {
                fact_trans_comisiones_data f = new fact_trans_comisiones_data();
                // The form is put into creation mode before it is shown.
                f.Transacc_Crear();
                f.MdiParent = sam3_core.m_mainform;
                f.Show();
                f.Focus();
                // Set after Show, so a data form restored from saved settings still opens in
                // normal size.
                f.WindowState = FormWindowState.Normal;
                return;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                // When a data form is already open, it is brought forward instead of opening a
                // second one.
                sam3_core.FormaEnfocarSiExiste("fact_trans_comisiones_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Needs the query permission. Row &gt; 0 means a data row is selected, because row 0 is
        /// the header and an empty grid reports -1.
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
                try
                {
                    // The selected row's branch and settlement number identify the settlement in
                    // the viewer, the print form, voiding and the audit lookup.
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "liq_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "liq_numero"]);

                    // An existing viewer window is reused and reloaded with the new settlement
                    // instead of opening another one.
                    fact_trans_comisiones_ver ventana = (fact_trans_comisiones_ver)sam3_core.FormaGetObj("fact_trans_comisiones_ver");

                    if (ventana == null)
                    {
                        ventana = new fact_trans_comisiones_ver();
                        ventana.MdiParent = this.MdiParent;
                    }

                    // The viewer loads the settlement before it is shown, whether it is new or
                    // reused.
                    ventana.Transacc_Consultar(suc, numero);
                    ventana.Show();
                    ventana.Focus();

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else sam3_styles.Beep();
        }


        /// <summary>
        /// Needs the maintenance permission. It sends the void request for the selected settlement
        /// after the user confirms, then repaints that row.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    // The row index is captured before the await, so the row painted pink is the
                    // one that was voided even if the grid selection moves during the request.
                    int xrow = grid_lista.Row;
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "liq_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "liq_numero"]);

                    // Controls are disabled only after the user confirms. The shared tail that
                    // re-enables them runs on every path, including a refusal or a failed request.
                    if (clscom.msgyesno("Anular liquidación de comisiones?"))
                    {
                        loadcircle.Start();
                        cmd_nuevo.Enabled = false;
                        cmd_consultar.Enabled = false;
                        cmd_anular.Enabled = false;

                        // Only the branch and number are sent, as "suc" and "num".
                        string postdata = "suc=" + suc.ToString() +
                        "&num=" + numero.ToString();

                        mod_apiresp x = await clscom.Api_Post("", "srv_fact", "fact_trans_comisiones_data_anul",
                                    postdata, true, e_servidor.central);
                        if (x.valido)
                        {
                            // After a successful void only the voided row and the focus and
                            // highlight styles turn pink. The list is not reloaded, so the row's
                            // other data stays as it was until the next refresh.
                            grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                            grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;

                            // The voided row is the selected one, and the focus and highlight
                            // styles paint over it, so they have to turn pink too for the change
                            // to show at once.
                            grid_lista.Styles.Focus.BackColor = Color.Pink;
                            grid_lista.Styles.Focus.ForeColor = Color.Black;

                            grid_lista.Styles.Highlight.BackColor = Color.Pink;
                            grid_lista.Styles.Highlight.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else sam3_styles.Beep();

            // This runs even when the user declines or no row is selected, so it has to stay
            // outside the try block and after it.
            loadcircle.Stop();
            // These buttons are re-enabled whether or not they were disabled above.
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_anular.Enabled = true;
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Escape reaches this handler through cmd_salir.PerformClick when the grid does not
            // have focus.
            this.Close();
        }


        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Focus returns to the grid before the permission check, so it ends up there even when
            // the check fails.
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "liq_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "liq_numero"]);

                    // The print form is built with the branch and number of the selected row.
                    fact_trans_comisiones_print m = new fact_trans_comisiones_print(suc, numero);
                    // ShowDialog blocks until the print window closes, and only then is it
                    // disposed.
                    m.ShowDialog();
                    // Print runs as a modal dialog and is disposed right after it closes.
                    m.Dispose();

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else sam3_styles.Beep();
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // This checks the admin flag again, because the button can also be triggered in code.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "liq_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "liq_numero"]);
                    // The two fixed string codes and the empty string are passed as they stand,
                    // together with the row's branch and number.
                    clscom.AuditoriaVer("FA", "LIQ.COMISION", suc, "", numero);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else sam3_styles.Beep();
        }


        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Called with no row number, so the rows that scrolled into view get their colours.
            AfterScroll();
        }

        private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Sorting reorders the rows under the visible window, so the visible range is
            // repainted.
            AfterScroll();
        }

        private void cmd_docelectr_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Ctrl+F9 is the only way to start this. Like voiding, it needs the maintenance
        /// permission.
        /// </summary>
        private async void Contabilizar()
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                if (grid_lista.Row > 0)
                {
                    // The spinner starts only when a row is selected. The stop call below runs on
                    // every path.
                    loadcircle.Start();
                    // Posting reads different columns (facth_*) from the rest of the screen, which
                    // uses liq_*. If the list has no facth_tipo column or the cell is null,
                    // ToString throws and the catch block shows the error.
                    string tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);

                    // The type value is inserted as read from the cell, while the branch and
                    // number go through integer conversion first.
                    string postdata = "tipo=" + tipo +
                    "&suc=" + suc.ToString() +
                    "&num=" + numero.ToString();

                    // The response is not inspected, so the user sees no result beyond what
                    // Api_Post itself shows.
                    mod_apiresp x = await clscom.Api_Post(null, "srv_fact", "fact_proc_fact_contabiliza_indiv",
                                postdata, true, e_servidor.central);
                }
                else sam3_styles.Beep();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These two calls sit after the try/catch, so they also run when there is no row and
            // when an error occurs.
            loadcircle.Stop();
            grid_lista.Focus();
        }

        private void cmd_abonos_Click(object sender, EventArgs e)
        {

        }



        #region OTROS


        /// <summary>
        /// F5 opens the branch picker over dt_sucursales. Any other key goes to the shared
        /// Enter-only handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false &&
                e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                SamServer.mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(dt_sucursales);

                if (x.encontrado == 1)
                {
                    // The Tag is set before the Value, so the later Validated event finds them
                    // equal and skips a second lookup.
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;

                    if (BuscarSucursal())
                        SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Runs when focus leaves the branch field. It compares the field with its Tag to decide
        /// whether a lookup is needed.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // A lookup runs only when the value differs from the last confirmed branch. Zero or a
            // negative number restores the previous branch instead.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                    BuscarSucursal();
                else
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
            }
        }

        /// <summary>
        /// Returns true only when the current number exists in dt_sucursales. For a value of 3 the
        /// filter is "suc_numero=3", and the first matching row supplies the description.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool m = false;
            try
            {
                System.Data.DataRow[] row;
                // If dt_sucursales is null, for example after a failed init, this throws, and the
                // catch block restores the previous value.
                row = dt_sucursales.Select("suc_numero=" +
                    txt_sucursal.Value.ToString());
                if (row.Length != 0)
                {
                    // The Tag changes only on success, so it always holds the last branch accepted
                    // here.
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = row[0]["suc_descripcion"].ToString();

                    m = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    // On an invalid branch the field reverts to the last valid number kept in the
                    // Tag.
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }
            return m;
        }


        #endregion

        /// <summary>
        /// F5 opens the employee picker only while the seller field is editable. Other keys go to
        /// the shared handler.
        /// </summary>
        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false &&
                e.Control == false && e.Shift == false && txt_vendedor.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SamServer.mod_rol_empleados_mini x = clscom.Lista_Empleados(false, false, 0);
                if (x.encontrado == 1)
                {
                    // As with the branch field, setting the Tag first lets the later Validated
                    // event skip a repeat lookup.
                    txt_vendedor.Tag = x.empl_numero;
                    txt_vendedor.Value = x.empl_numero;
                    txt_vendedor_nombre.Text = x.empl_nombre_comp;

                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// For example, with Tag 0 and 12 typed in, the numbers differ and Search_Empleado is asked
        /// for 12. Leaving the field again with 12 unchanged sends no request.
        /// </summary>
        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            
            // The server is asked only when the seller number changed, and the returned number and
            // name replace what was typed.
            if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
            {
                SamServer.mod_rol_empleados_mini x = await clscom.Search_Empleado(txt_vendedor.Value,
                                                    false, false, 0, true);
                txt_vendedor.Value = x.empl_numero;
                txt_vendedor_nombre.Text = x.empl_nombre_comp;
            }

            // The Tag is updated on every validation, so the next comparison uses the accepted
            // value.
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }

        /// <summary>
        /// Applies only when the editor is a TextBox. Other editor types are left as they are.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The grid does not allow editing, and this also keeps any text editor that opens
            // read-only, so the user can copy but not change.
            if (grid_lista.Editor is TextBox)
                (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        /// <summary>
        /// Runs on every selection change. It reacts only when the row index changes.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only a change of row matters here; moving between columns of the same row leaves the
            // styles as they are.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // The condition skips the header row and the -1 index of an empty grid.
                if (e.NewRange.r1 > 0)
                {
                    // A row reached at the edge of the visible range may not have been repainted
                    // yet, so it is coloured first, before its colours are copied into the focus
                    // style.
                    if (e.NewRange.r1 <= grid_lista.TopRow ||
                        e.NewRange.r1 >= grid_lista.BottomRow)
                        AfterScroll(e.NewRange.r1);

                    // The focus and highlight styles take the colours of the newly selected row.
                    // Without this, moving onto a voided row would show the fixed focus colour
                    // instead of pink.
                    grid_lista.Styles.Focus.BackColor =
                        grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;

                    grid_lista.Styles.Focus.ForeColor =
                        grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

                    grid_lista.Styles.Highlight.BackColor =
                        grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;

                    grid_lista.Styles.Highlight.ForeColor =
                        grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

                }
            }
        }

        /// <summary>
        /// Standard form disposal. The designer container is released before the base class
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It sets the grid to RowRange selection with 19-pixel rows,
        /// which Load then overrides, and it hides the audit button. It also attaches every event
        /// handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_comisiones));
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_actualizar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(180, 30);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 343;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(276, 6);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(63, 20);
            this.Label4.TabIndex = 341;
            this.Label4.Text = "Vendedor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(353, 31);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(64, 20);
            this.Label3.TabIndex = 340;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(6, 30);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(64, 20);
            this.Label2.TabIndex = 339;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(880, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.TabIndex = 337;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(638, 35);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(292, 17);
            this.label_registros.TabIndex = 336;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(421, 30);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(91, 20);
            this.txt_buscar.TabIndex = 6;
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
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 56);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(925, 403);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.Grid_Lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(210, 30);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 5;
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(74, 30);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 4;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = System.Drawing.Color.White;
            this.txt_vendedor.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.EditFormat.CustomFormat = "#######";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(344, 6);
            this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new System.Drawing.Size(57, 20);
            this.txt_vendedor.TabIndex = 2;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_vendedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
            this.txt_vendedor.Validated += new System.EventHandler(this.txt_empleado_Validated);
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(404, 6);
            this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(203, 20);
            this.txt_vendedor_nombre.TabIndex = 3;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor_nombre.WordWrap = false;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(629, 4);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(301, 23);
            this.C1Label13.TabIndex = 342;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Liquidación de comisiones :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(517, 29);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 7;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(104, 5);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(145, 20);
            this.txt_sucursal_desc.TabIndex = 434;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(75, 5);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(24, 20);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(65, 20);
            this.Label1.TabIndex = 433;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(299, 465);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 34);
            this.cmd_imprimir.TabIndex = 441;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.UseVisualStyleBackColor = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_anular.FlatAppearance.BorderSize = 0;
            this.cmd_anular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_anular.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_anular.Location = new System.Drawing.Point(103, 465);
            this.cmd_anular.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Size = new System.Drawing.Size(94, 34);
            this.cmd_anular.TabIndex = 440;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.UseVisualStyleBackColor = false;
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(201, 465);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(94, 34);
            this.cmd_consultar.TabIndex = 438;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.UseVisualStyleBackColor = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 465);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 437;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.UseVisualStyleBackColor = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_auditoria.FlatAppearance.BorderSize = 0;
            this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Location = new System.Drawing.Point(742, 465);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new System.Drawing.Size(94, 34);
            this.cmd_auditoria.TabIndex = 436;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.UseVisualStyleBackColor = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(840, 465);
            this.cmd_salir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 34);
            this.cmd_salir.TabIndex = 435;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.UseVisualStyleBackColor = false;
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // fact_trans_comisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_trans_comisiones";
            this.ShowInTaskbar = false;
            this.Text = "Liquidación de comisiones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
