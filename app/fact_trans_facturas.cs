/*
 * Lists one branch's invoices for a date range in a grid and runs per-row actions against the
 * backend API. On Shown, an init request supplies the permission key, the start date, the sales
 * closing date and the branch. These fields are then read by the list request, the row colouring
 * and every permission check, so the list and the actions depend on Shown having run. Lista_Cargar
 * rebinds the grid from the API response, and AfterScroll recolours the visible rows from each
 * row's void flag and date. Each action reads the selected row's type, branch and number, which
 * together form the key sent to the API or to the opened form. Shortcuts reach the actions through
 * the form's KeyDown, which sees keys first because KeyPreview is on, and through the grid's own
 * KeyDown.
 */
using C1.Win.C1Input;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace sam3_api
{
    /// <summary>
    /// Lists one branch's invoices between two dates, filtered by search text, and runs view, void,
    /// print, electronic document and accounting actions on the selected row through the backend
    /// API.
    /// </summary>
    public class fact_trans_facturas : Form
    {

        /// <summary>
        /// Branch code sent with every list request; stays 0 until the init call in Shown succeeds.
        /// </summary>
        private int m_txt_sucursal;
        /// <summary>
        /// Sales closing date; rows dated on or before it are drawn in black, later rows in blue.
        /// </summary>
        private DateTime fechacierre_ventas;

        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Spinner started before API requests and stopped after them; Load and the designer both
        /// stop it so it starts idle.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Shows "..." while a request runs, then the record count sent by the server.
        /// </summary>
        internal C1.Win.C1Input.C1Label label_registros;
        /// <summary>
        /// Sent as the buscar parameter of the list request; the designer forces upper case and
        /// caps it at 240 characters.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        /// <summary>
        /// End of the date range, sent as fecha2 in yyyy-MM-dd form.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        /// <summary>
        /// Start of the date range; Shown sets it from the server's current date.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        /// <summary>
        /// Row 0 is the fixed header, so data rows start at 1; cells are read by column name, such
        /// as facth_tipo, facth_numero and facth_anulado.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        /// <summary>
        /// Action buttons, reached by click or by a shortcut that PerformClick routes to the same
        /// handler.
        /// </summary>
        private tormerix.sam_button cmd_anular;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_transacciones;
        private tormerix.sam_button cmd_docelectr;
        private tormerix.sam_button cmd_actualizar;

        /// <summary>
        /// Permission key from the init call; every permission check reads it, so it stays empty if
        /// init fails.
        /// </summary>
        private string m_permiso = "";
        /// <summary>
        /// Single API client for this form: every request, error message and report in the class
        /// goes through this instance.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass()
;
        /// <summary>
        /// Only builds the controls; data is loaded later, in Shown.
        /// </summary>
        public fact_trans_facturas()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Restores the window position and styles the grid; it runs before the form is visible and
        /// makes no API calls.
        /// </summary>
        private void fact_trans_facturas_Load(object sender, EventArgs e)
        {
            // Keeps the spinner idle until Shown starts the init request.
            loadcircle.Stop();
            // Restores the position saved on close; the current Left/Top is the fallback when
            // nothing has been saved yet.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // GRID ASIGNACION
            grid_lista.Rows.MaxSize = 28;
            // Setting the default and maximum heights to the same value fixes every row at 28
            // pixels.
            grid_lista.Rows.DefaultSize = 28;
            // Row selection with HighLight set to Always keeps the selected row marked even when
            // the grid loses focus; AfterRowColChange later copies each row's colours into these
            // styles.
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // The focused cell gets a 1-pixel double grey border and the highlighted row a 2-pixel
            // horizontal one; later code changes only these styles' colours.
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

        }



        /// <summary>
        /// Config is fetched here rather than in Load so the form is already visible while the
        /// spinner runs.
        /// </summary>
        private async void fact_trans_facturas_Shown(object sender, EventArgs e)
        {
            // Because the method awaits, the form accepts input while init is pending, with
            // m_permiso still empty and the branch still 0.
            loadcircle.Start();
            label_registros.Text = "...";

            // No query string is passed; the init request takes only the service and action names.
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_facturas_init");
            // On an invalid response none of the four fields is set, and nothing in this method
            // shows a message.
            if (x.valido)
            {
                // The raw content is parsed as a JSON object that holds a config array.
                JObject jsonres = JsonConvert.DeserializeObject<JObject>(x.content);
                // Each setting is read from the first element of the "config" array in the
                // response.
                m_permiso = jsonres["config"].First["PERMISO_FACTURAS"].ToString();
                // FECHAACTUAL becomes the start date, and the end date is copied from it below.
                txt_fecha1.Value = Mycls.todate(jsonres["config"].First["FECHAACTUAL"]);
                // Used only by AfterScroll, which compares each row's date with it.
                fechacierre_ventas = Mycls.todate(jsonres["config"].First["FECHACIERRE_VENTAS"]);
                // Sent as suc on every list request.
                m_txt_sucursal = Mycls.toint(jsonres["config"].First["SUCURSALDEFAULT"]);
            }

            // Runs whether or not init succeeded; on failure the list loads with the designer
            // dates and branch 0.
            loadcircle.Stop();
            label_registros.Text = "";
            // The range opens as a single day, the end date copying the start date.
            txt_fecha2.Value = txt_fecha1.Value;
            // false, because the first load has no earlier position to restore.
            Lista_Cargar(false);

            // Column setup runs after the first load is started, using the client-name column's
            // index.
            sam3_core.GridSeteaColumnas(grid_lista.Cols["facth_clientnombre"].Index, grid_lista);
            // Leaves focus on the grid so its shortcuts work straight away.
            grid_lista.Focus();
        }



        /// <summary>
        /// Saves the position under the form's Name with the same keys Load reads, so the next open
        /// restores it.
        /// </summary>
        private void fact_trans_facturas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so the position is saved only
            // when it is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }

        }






        /// <summary>
        /// Because KeyPreview is set in the designer, this handler sees keys before the focused
        /// control does, and SuppressKeyPress stops them reaching that control. The checks are
        /// independent, except F3/F7, which are exclusive, and Ctrl+F9, which returns early.
        /// </summary>
        private void fact_trans_facturas_KeyDown(object sender, KeyEventArgs e)
        {



            // ESCAPE
            if (e.KeyCode == (Keys.Escape) && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // Marked handled in both branches, so the focused control never acts on Escape as
                // well.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The first Escape moves focus from the grid to the date field; Escape outside the
                // grid closes the form.
                if (grid_lista.Focused == true)
                {
                    txt_fecha1.Focus();
                }
                else
                {
                    // Goes through the button, so closing shares cmd_close_Click with the Salir
                    // button.
                    cmd_salir.PerformClick();
                }
            }


            // Plain F9 is swallowed and does nothing; only Ctrl+F9 posts to accounting.
            if (e.KeyCode == (Keys.F9) && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }



            // F3 is not gated on cmd_anular.Enabled here, unlike F7 below.
            if (e.KeyCode == (Keys.F3) && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == (Keys.F7) && e.Control == false && e.Alt == false && e.Shift == false && cmd_transacciones.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_transacciones.PerformClick();
            }


            // contabilizar
            if (e.KeyCode == (Keys.F9) && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Called directly because no button carries this action; the method does its own
                // permission and selection checks.
                Contabilizar();
                // Returns early so the Ctrl+F9 keystroke is not checked against the F11 handler
                // below.
                return;
            }


            // actualizar
            if (e.KeyCode == (Keys.F11) && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Same path as clicking Ver/Listar, which reloads without restoring the row.
                cmd_actualizar.PerformClick();
            }


        }

        /// <summary>
        /// Reloads the grid from the API; with recordarrow true it tries to keep the previous
        /// scroll position and selected row.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            // Exceptions in this block, such as a DataSet parse failure or a missing table, go to
            // msgerror_ex, and the lines after the catch still run.
            try
            {
                // Captured before the data source is replaced, because rebinding resets the grid
                // position.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // Read before the await, so later edits to the date fields do not change this
                // request.
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                loadcircle.Start();
                // Disabled while the request runs so a second refresh cannot start until this one
                // finishes.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Example: branch 3 and a one-day range give suc=3&fecha1=D&fecha2=D, with D in
                // yyyy-MM-dd form.
                string url = "suc=" + m_txt_sucursal.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // The client filter is always 0 here, and the search text is trimmed and sent
                // URL-encoded.
                url += "&cliente=0" + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);

                // The query string is passed as a third argument, unlike the init call.
                mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_facturas_lista", url);
                if (x.valido == true)
                {
                    // Newtonsoft reads a JSON object whose properties are arrays of row objects
                    // into a DataSet, one table per property; the code expects fact_fact_head and
                    // config.
                    DataSet ds = JsonConvert.DeserializeObject < DataSet>(x.content);
                    // The designer columns stay in place because AutoGenerateColumns is false.
                    grid_lista.DataSource = ds.Tables["fact_fact_head"];
                    // The record count comes from the first row of the "config" table, not from
                    // counting the grid rows.
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    // Example: with the selection on row 40 and the top row at 30, a reload that
                    // returns 35 rows (Rows.Count 36) restores top row 30 but not the selection,
                    // because 40 is not below 36.
                    if (recordarrow == true)
                    {
                        // Row 0 is the header, and a position beyond the new row count is dropped,
                        // so a shorter result does not throw.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }

                    // Moves to the first column only when there is at least one data row.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }

                }

                // Colours the visible rows again, since rebinding loses the per-row styles.
                AfterScroll();


            }
            catch (Exception ex)
            {
                // Reports the exception through the shared client instead of letting it escape the
                // async void method.
                clscom.msgerror_ex(ex);
            }

            // Runs after both success and caught errors, so the spinner stops and refresh is
            // re-enabled.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();

        }


        /// <summary>
        /// Sets the colours of each visible row, or of one row when row is nonzero; voided rows are
        /// pink and take priority over the closing-date rule.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // With BottomRow at 0 or less no data row is visible, so nothing is coloured.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // Example: AfterScroll() with rows 12 to 25 visible colours rows 12 to 25;
                // AfterScroll(40) colours row 40 alone, since the start and the bound are both 40.
                int i = row == 0 ? grid_lista.TopRow : row;
                // The loop bound is read again on every pass, so a scroll during the loop changes
                // where it stops.
                while (i <= (row == 0 ? grid_lista.BottomRow : row))
                {

                    // The void flag is checked first, so a voided invoice is pink whatever its
                    // date.
                    if (Mycls.toint(grid_lista[i, "facth_anulado"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[i, "facth_fecha"]) <= fechacierre_ventas)
                    {
                        // Closed period: black on white.
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        // After the closing date: white background with the same blue as the
                        // grid's designer fore colour.
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }

                    i += 1;
                }
            }
        }


        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Grid-only shortcuts: F5 views, Ctrl+F5 opens the electronic document, Ctrl+P prints.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // consultar
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // These keys act only while the grid has focus; the form-level handler passes F5
                // and Ctrl+P through untouched.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
                return;
            }
            // doc.electronico 
            if (e.KeyCode == Keys.F5 && e.Control == true && e.Alt == false && e.Shift == false && cmd_docelectr.Enabled==true)
            {
                // Ctrl+F5 fires only while cmd_docelectr is enabled, the same gate as Ctrl+P
                // below.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_docelectr.PerformClick();
                return;
            }
            // imprimir
            if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimir.Enabled==true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }

        }



        /// <summary>
        /// Reloads without keeping the grid position.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
        }

        /// <summary>
        /// The date and search fields share this handler, and it only passes the key on to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);

        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {

            // Only the write-permission check exists here; no create action follows it.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }


        }

        /// <summary>
        /// Opens the view form for the selected invoice's type, branch and number.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Each action checks its own permission level against m_permiso before it reads the
            // grid.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            // Row 0 is the header row, so it means nothing is selected.
            if (grid_lista.Row > 0)
            {
                try
                {
                    // A null cell makes ToString throw a NullReferenceException, which the catch
                    // below reports.
                    string facth_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                    int facth_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                    long facth_numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);

                    // Reuses an open view form if one exists and creates a new one only otherwise.
                    fact_trans_facturas_ver form = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    // When FormaGetObj gives null, a new form is made as a child of this list's
                    // MDI parent.
                    if (form == null)
                    {
                        form = new fact_trans_facturas_ver();
                        form.MdiParent = this.MdiParent;
                    }

                    // The invoice is loaded before Show, so a reused form switches to the newly
                    // selected invoice.
                    form.Transacc_Consultar(facth_tipo, facth_sucursal, facth_numero);
                    form.Show();
                    form.Focus();


                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                // A beep is the only feedback when no data row is selected.
                sam3_styles.Beep();
            }

        }

        /// <summary>
        /// Voids the selected invoice after the user confirms a reason in a dialog, then marks the
        /// row pink locally without reloading.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // nopro true skips the dialog and the request; only the already-voided check
                    // sets it.
                    bool nopro = false;
                    // Kept so the row can be updated after the dialog and the request.
                    int xrow = grid_lista.Row;
                    string facth_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                    int facth_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                    long facth_numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);
                    // Read from the grid, which the success path below also updates, so the check
                    // sees voids made in this session.
                    int facth_anulado = Mycls.toint(grid_lista[grid_lista.Row, "facth_anulado"]);
                    string facth_tal_doc = grid_lista[grid_lista.Row, "facth_tal_doc"].ToString();
                    int facth_tal_estab = Mycls.toint(grid_lista[grid_lista.Row, "facth_tal_estab"]);
                    int facth_tal_local = Mycls.toint(grid_lista[grid_lista.Row, "facth_tal_local"]);
                    long facth_talonario = Mycls.tolng(grid_lista[grid_lista.Row, "facth_talonario"]);
                    // Shown in the dialog only; it does not decide whether voiding is allowed.
                    string auth_estado = grid_lista[grid_lista.Row, "estado"].ToString();
                    DateTime facth_fecha = Mycls.todate(grid_lista[grid_lista.Row, "facth_fecha"]);
                    decimal facth_totalfact = Mycls.todec(grid_lista[grid_lista.Row, "facth_totalfact"]);
                    string facth_clientnombre = grid_lista[grid_lista.Row, "facth_clientnombre"].ToString();

                    // A row already voided is refused, so the request is never sent twice from
                    // this screen.
                    if (facth_anulado == 1)
                    {
                        clscom.msgerror("factura ya se encuentra anulada.");
                        nopro = true;
                    }


                    if (nopro == false)
                    {


                        // FORMULARIO ANULAR
                        fact_trans_anulacion anulform = new fact_trans_anulacion();
                        // Every dialog field except txt_motivo only displays the row's values;
                        // txt_motivo is the one read back after OK.
                        anulform.txt_fact_sucursal.Value = facth_sucursal;
                        anulform.txt_fact_tipo.Text = facth_tipo;
                        anulform.txt_fact_numero.Value = facth_numero;
                        anulform.txt_cliente_nombre.Text = facth_clientnombre;
                        anulform.txt_fecha.Value = facth_fecha;
                        anulform.txt_estadoauth.Text = auth_estado;
                        anulform.txt_doc_tipo.Text = facth_tal_doc;
                        anulform.txt_doc_estab.Value = facth_tal_estab;
                        anulform.txt_doc_local.Value = facth_tal_local;
                        anulform.txt_doc_secuencial.Value = facth_talonario;
                        anulform.txt_total.Value = facth_totalfact;
                        // The reason field starts as "ANULACION"; whatever it holds when the
                        // dialog closes with OK is posted as the request body.
                        anulform.txt_motivo.Text = "ANULACION";


                        // Any result other than OK skips the request, and the buttons are never
                        // disabled.
                        if (anulform.ShowDialog() == DialogResult.OK)
                        {


                            loadcircle.Start();
                            // Void, view and F7 are disabled while the request is pending so the
                            // same row cannot be acted on again.
                            cmd_anular.Enabled = false;
                            cmd_consultar.Enabled = false;
                            cmd_transacciones.Enabled = false;

                            // procesado stays false on an invalid response, leaving the row
                            // unchanged, and no message is shown in this method.
                            bool procesado = false;
                            // Example: type FC, branch 1 and number 245 give
                            // tipo=FC&suc=1&num=245.
                            string posturl = "tipo=" + facth_tipo + "&suc=" + facth_sucursal.ToString() + "&num=" + facth_numero.ToString();
                            mod_apiresp resultado = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_fact", "fact_trans_factura_data_anul", posturl);
                            if (resultado.valido == true)
                            {
                               procesado=true;
                            }


                            if (procesado == true)
                            {
                                // Uses the row saved before the await, so the voided invoice is
                                // marked even if the selection moved during the request.
                                grid_lista[xrow, "facth_anulado"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;

                            }

                        }
                        // Disposed on both OK and cancel, because ShowDialog does not dispose the
                        // form.
                        anulform.Dispose();
                    }


                }
                catch (Exception ex)
                {
                    // If an exception is thrown before the dialog opens, such as from a null cell,
                    // the dialog is never created.
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }

            // Runs on every path, including no selection and refusal, so the buttons are always
            // re-enabled.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_transacciones.Enabled = true;

            grid_lista.Focus();
        }

        /// <summary>
        /// Close raises FormClosed, which saves the window position.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private  void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Focus returns to the grid first, before any permission message.
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string facth_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                    int facth_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                    long facth_numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);
                    string facth_autorizacion = grid_lista[grid_lista.Row, "facth_autorizacion"].ToString();

                    // The same type/branch/number key used by the other actions picks out the
                    // invoice for the receipt report.
                    string posturl = "tipo=" + facth_tipo + "&suc=" + facth_sucursal.ToString() + "&num=" + facth_numero.ToString();
                    // Report_Init must run before Report_PrintExt2, which prints the report it set
                    // up.
                    clscom.Report_Init("srv_food", "food_trans_pos_print", posturl, "fact_fact_head", "totales");
                    clscom.Report_PrintExt2();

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
        /// Recolours the newly visible rows after every scroll.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting moves rows, so the colours are recomputed from each row's own data.
        /// </summary>
        private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Opens the electronic document view only when the authorization field equals
        /// "0000000000"; any other value gets the not-electronic message.
        /// </summary>
        private void cmd_docelectr_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                string autorizacion = grid_lista[grid_lista.Row, "facth_autorizacion"].ToString();
                // Exact string comparison, so a value of any other length or with any other digits
                // fails.
                if (autorizacion == "0000000000")
                {
                    string facth_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                    int facth_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                    long facth_numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);



                    // A new form is created every time; unlike the view action, an open one is not
                    // reused.
                    efact_trans_docsemitidos_data form = new efact_trans_docsemitidos_data();
                    form.MdiParent = this.MdiParent;
                    // Loaded before Show, as in the view action.
                    form.Transacc_Consultar(facth_tipo, facth_sucursal, facth_numero);
                    form.Show();
                    form.Focus();


                }
                else
                {
                    clscom.msgexcl("Documento no es electrónico");
                    grid_lista.Focus();
                }
            }
            else
            {

                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Posts the selected invoice to accounting; the response is not checked. Like voiding, it
        /// needs the maintenance permission.
        /// </summary>
        private async void Contabilizar()
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                // With no data row selected it only beeps and never starts the spinner.
                if (grid_lista.Row > 0)
                {

                    string facth_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                    int facth_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                    long facth_numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);

                    loadcircle.Start();


                    // Same type/branch/number key as the void request.
                    string posturl = "tipo=" + facth_tipo + "&suc=" + facth_sucursal.ToString() + "&num=" + facth_numero.ToString();

                    // A null body is sent, so only the query string identifies the invoice.
                    await clscom.Api_Post(null, "srv_fact", "fact_proc_contabilizacion_indiv", posturl);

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
            // Runs whether the post succeeded, failed or threw.
            loadcircle.Stop();
            grid_lista.Focus();

        }


        /// <summary>
        /// Acts only when the row changes, and gives the focus and highlight styles the colours of
        /// the new row, so a selected voided row stays pink.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // A move to another column within the same row changes nothing here.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the header, so the current styles are kept.
                if (e.NewRange.r1 > 0)
                {
                    // A row at the visible edge may not be coloured yet after keyboard scrolling,
                    // so it is coloured before its style is copied.
                    if( e.NewRange.r1<= grid_lista.TopRow || e.NewRange.r1>=grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Example: moving onto a voided row sets both styles to black on pink; moving
                    // onto a row dated after the closing date sets them to blue on white.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }

            }


        }

        /// <summary>
        /// Releases the designer components when disposing, then disposes the base form.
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
        /// Designer-built layout and event wiring; Load, Shown, FormClosed and the form's KeyDown
        /// are attached at the end, and the grid's events in the grid_lista block.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas));
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_docelectr = new tormerix.sam_button();
            this.cmd_transacciones = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(191, 6);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 24);
            this.Label5.TabIndex = 343;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(352, 7);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(64, 24);
            this.Label3.TabIndex = 340;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 6);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(64, 24);
            this.Label2.TabIndex = 339;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(876, 5);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(54, 52);
            this.loadcircle.TabIndex = 337;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.Color.White;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(655, 5);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(271, 24);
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
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(420, 6);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(111, 24);
            this.txt_buscar.TabIndex = 6;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(224, 6);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(111, 24);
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
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(73, 6);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(111, 24);
            this.txt_fecha1.TabIndex = 4;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 38);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 28;
            this.grid_lista.Rows.MaxSize = 28;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(921, 415);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 370;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.Grid_Lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_docelectr
            // 
            this.cmd_docelectr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_docelectr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_docelectr.FlatAppearance.BorderSize = 0;
            this.cmd_docelectr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_docelectr.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_docelectr.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_docelectr.Image = null;
            this.cmd_docelectr.ImageIcon = tormerix.SamIcon.factelect;
            this.cmd_docelectr.Location = new System.Drawing.Point(298, 459);
            this.cmd_docelectr.Name = "cmd_docelectr";
            this.cmd_docelectr.ShortCut = "Ctrl+F5";
            this.cmd_docelectr.Size = new System.Drawing.Size(94, 39);
            this.cmd_docelectr.TabIndex = 381;
            this.cmd_docelectr.TabStop = false;
            this.cmd_docelectr.Text = "Doc.Elect.";
            this.cmd_docelectr.Click += new System.EventHandler(this.cmd_docelectr_Click);
            // 
            // cmd_transacciones
            // 
            this.cmd_transacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_transacciones.FlatAppearance.BorderSize = 0;
            this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_transacciones.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_transacciones.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_transacciones.Image = null;
            this.cmd_transacciones.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_transacciones.Location = new System.Drawing.Point(200, 459);
            this.cmd_transacciones.Name = "cmd_transacciones";
            this.cmd_transacciones.ShortCut = "F7";
            this.cmd_transacciones.Size = new System.Drawing.Size(94, 39);
            this.cmd_transacciones.TabIndex = 380;
            this.cmd_transacciones.TabStop = false;
            this.cmd_transacciones.Text = "Transacc.";
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_imprimir.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(396, 459);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 39);
            this.cmd_imprimir.TabIndex = 379;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_salir.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(836, 459);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 39);
            this.cmd_salir.TabIndex = 378;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_anular.FlatAppearance.BorderSize = 0;
            this.cmd_anular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_anular.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_anular.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_anular.Image = null;
            this.cmd_anular.ImageIcon = tormerix.SamIcon.block;
            this.cmd_anular.Location = new System.Drawing.Point(103, 459);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Size = new System.Drawing.Size(94, 39);
            this.cmd_anular.TabIndex = 377;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_consultar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(5, 459);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(94, 39);
            this.cmd_consultar.TabIndex = 376;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.ImageMargin = 2;
            this.cmd_actualizar.ImageOffsetX = 2;
            this.cmd_actualizar.Location = new System.Drawing.Point(537, 5);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(100, 26);
            this.cmd_actualizar.TabIndex = 382;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // fact_trans_facturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_docelectr);
            this.Controls.Add(this.cmd_transacciones);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_trans_facturas";
            this.ShowInTaskbar = false;
            this.Text = "Facturación";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
