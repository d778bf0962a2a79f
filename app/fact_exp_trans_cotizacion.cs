/*
 * Lists export quotations in a grid filtered by a date range, a customer code and a search text,
 * and lets the user create, edit, view, print and delete them. Lista_Cargar reads the filter
 * controls, calls the backend and binds the returned head table to the grid, keeping the row and
 * scroll position where it can. The create, edit, view, print and delete handlers all take the
 * quotation number from the profh_numero cell of the current grid row, except create, which uses
 * the number from the backend's reply. The create and edit handlers share one editor form, and a
 * check by form name allows only one open editor at a time. The customer field remembers the last
 * resolved code in last_cliente, so the name lookup runs once per change whether the code was
 * typed or picked from a list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    #pragma warning disable IDE1006
    public class fact_exp_trans_cotizacion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared helper for backend calls, message boxes, error display and reports; every request
        /// and prompt on this form goes through this one instance.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Last customer code whose name lookup was started or whose name came from the picker; it
        /// starts at 0, the same as the customer field's initial Value of 0m.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// Never assigned in InitializeComponent, which is why Dispose checks it for null.
        /// </summary>
        private IContainer components;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal tormerix.sam_button cmd_actualizar;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;

        #region "mantenimiento"
        /// <summary>
        /// Controls and every event binding come from InitializeComponent; no data is requested
        /// until the Shown event.
        /// </summary>
        public fact_exp_trans_cotizacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the window first appears, so the saved position takes effect without visible
        /// movement.
        /// </summary>
        private void fact_trans_export_proformas_Load(System.Object sender, System.EventArgs e)
        {
            loadcircle.Stop();
            txt_cliente.BackColor = sam3_styles.ColorBackVentas2;
            // The saved position is per user and keyed by the form name; the current position is
            // used when nothing has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Runs once the window is on screen, so the requests below happen with the form already
        /// visible and the UI still responsive during each await.
        /// </summary>
        private async void fact_trans_export_proformas_Shown(System.Object sender, System.EventArgs e)
        {
            // The spinner and the "..." text show that the initial request is running, and both
            // are cleared once it returns.
            loadcircle.Start();
            label_registros.Text = "...";
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_proformas_init", "", true);
            if (x.valido)
            {
                JObject dt = JsonConvert.DeserializeObject<JObject>(x.content);
            }
            loadcircle.Stop();
            label_registros.Text = "";
            // The default range is the last ten days up to today, and it is set before the first
            // load so the request has both dates.
            txt_fecha2.Value = System.DateTime.Now;
            txt_fecha1.Value = System.DateTime.Now.AddDays(-10);
            // Lista_Cargar cannot be awaited, so the grid gets focus here at once and again when
            // the load ends.
            Lista_Cargar();
            Grid_Lista.Focus();

        }

        /// <summary>
        /// Load reads these values back under the same form name and keys.
        /// </summary>
        private void fact_trans_export_proformas_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The position is not saved while minimized, so the next opening does not restore the
            // window off screen.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Every shortcut here needs no modifier key; only F6 also checks that its button is
        /// enabled, while F4, F3 and F11 click their buttons unconditionally.
        /// </summary>
        private void fact_trans_export_proformas_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys arrive here before the focused control.
            // Suppressing the key press keeps the control from acting on it as well.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The first Escape press in the grid moves focus back to the filters, and a second
                // press closes the window.
                if (Grid_Lista.Focused)
                {
                    txt_fecha1.Focus();
                }
                else
                {
                    cmd_close.PerformClick();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }

        private void Grid_Lista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 and Ctrl+P work only while the grid has focus; elsewhere F5 opens the customer
            // picker instead.
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the grid with the current filters and shows the record count sent by the server.
        /// Being async void, a caller regains control at its first await and cannot wait for the
        /// reload to finish; errors are shown through msgerror_ex rather than thrown.
        /// </summary>
        public async void Lista_Cargar()
        {
            try
            {
                // Row and scroll position are read before the grid is rebound, so a refresh can
                // put the user back on the same row and scroll offset instead of jumping to the
                // top.
                var lastrow = Grid_Lista.Row;
                var lasttoprow = Grid_Lista.TopRow;
                // Both dates and the other filters are read before the first await, so edits made
                // while the request runs affect only the next load.
                DateTime dtfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime dtfecha2 = Mycls.todate(txt_fecha2.Value);

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Dates are sent as yyyy-MM-dd whatever the display format; for example 05/03/2024
                // on screen becomes fecha1=2024-03-05.
                string parametros = "fecha1=" + dtfecha1.ToString("yyyy-MM-dd") + "&fecha2=" + dtfecha2.ToString("yyyy-MM-dd");
                    // The customer code is sent as the field's value text, for example
                    // &cliente=125, and the search text passes through apiparamsendclean before it
                    // joins the query.
                    parametros = parametros + "&cliente=" + txt_cliente.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp x = await clscom.Api_Get("srv_export", "export_trans_cotizacion_lista", parametros, true);
                if (x.valido)
                {
                    // The reply is a JSON object of named tables. A reply without a config table,
                    // or with an empty one, throws when the count is read below and ends in the
                    // catch, after the grid has already been rebound.
                    DataSet dt = JsonConvert.DeserializeObject<DataSet>(x.content);
                    // AutoGenerateColumns is off, so the grid shows only the columns defined in
                    // its ColumnInfo resource, and that set must include profh_numero for the row
                    // buttons to read the quotation number.
                    Grid_Lista.DataSource = dt.Tables["fact_exp_cotiz_head"];
                    label_registros.Text = dt.Tables["config"].Rows[0]["registros"].ToString();
                    // Row 0 is the fixed header row, so only positions past the first data row are
                    // restored; 0 or 1 leaves the grid where the new binding put it.
                    if (lastrow > 1 && lastrow < Grid_Lista.Rows.Count)
                    {
                        Grid_Lista.Row = lastrow;
                    }
                    if (lasttoprow > 1 && lasttoprow < Grid_Lista.Rows.Count)
                    {
                        Grid_Lista.TopRow = lasttoprow;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // These steps sit after the try/catch so the spinner stops and the refresh button is
            // enabled again even when the request or parsing throws.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            // With only the header row (Rows.Count == 1) there is no data cell to move to, so the
            // column is left alone.
            if (Grid_Lista.Rows.Count > 1)
                Grid_Lista.Col = 0;
            Grid_Lista.Focus();
        }

        /// <summary>
        /// Asks for confirmation, has the backend create a quotation, then opens the shared editor
        /// on it inside the main MDI window. The name checked here has to match the editor form's
        /// Name for the one-editor rule to hold.
        /// </summary>
        private async void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
        {
            // Only one editor form may be open at a time; if one exists, it is brought forward
            // instead of opening another.
            if (sam3_core.FormaExiste("fact_trans_exp_cotizacion_data") == false)
            {
                if (clscom.msgyesno("Desea crear una nueva cotización de exportación?"))
                {
                    // The create request sends no parameters and takes nothing from this form's
                    // filters.
                    mod_apiresp x = await clscom.Api_Post(null, "srv_export", "export_trans_cotizacion_crear", "", true);
                    if (x.valido)
                    {
                        // The list is refreshed before the editor opens, so the new number already
                        // appears in the grid behind it.
                        Lista_Cargar();
                        // The create call returns the new quotation number as its body, and the
                        // editor is opened on that number.
                        long nnum = Mycls.tolng(x.content);
                        fact_exp_trans_cotizacion_data frm = new fact_exp_trans_cotizacion_data();
                        // Edit mode is set on the number before MdiParent and Show, so the editor
                        // first appears already loaded for that quotation.
                        frm.Transacc_Modificar(nnum);
                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                        // Setting Normal after Show keeps the new editor from opening minimized or
                        // maximized.
                        frm.WindowState = FormWindowState.Normal;
                    }
                }
            }
            else
            {
                clscom.msgexcl("Existe un comprobante en modificación");
                sam3_core.FormaEnfocarSiExiste("fact_trans_exp_cotizacion_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Opens the editor on the current row's quotation under the same one-editor rule as
        /// cmd_nuevo; with no data row selected it only beeps.
        /// </summary>
        private void cmd_modificar_Click(System.Object sender, System.EventArgs e)
        {
            // Row 0 is the header, so a row above 0 is needed for the current row to hold a
            // quotation.
            if (Grid_Lista.Row > 0)
            {
                long nnum = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "profh_numero"]);
                if (sam3_core.FormaExiste("fact_trans_exp_cotizacion_data") == false)
                {
                    fact_exp_trans_cotizacion_data frm = new fact_exp_trans_cotizacion_data();
                    frm.Transacc_Modificar(nnum);
                    frm.MdiParent = sam3_core.m_mainform;
                    frm.Show();
                    frm.Focus();
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    clscom.msgexcl("Existe un comprobante en modificación");
                    sam3_core.FormaEnfocarSiExiste("fact_trans_exp_cotizacion_data", sam3_core.m_mainform);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Opens the current row's quotation through Transacc_Consultar. No one-editor check
        /// applies here, and a new window takes this form's MDI parent.
        /// </summary>
        private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
        {
            if (Grid_Lista.Row > 0)
            {
                long nnum = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "profh_numero"]);
                // An existing view window is reused and pointed at the new number, so repeated
                // views never stack up windows.
                fact_exp_trans_cotizacion_data frm = (fact_exp_trans_cotizacion_data)sam3_core.FormaGetObj("fact_trans_exp_cotizacion_ver");
                if (frm == null)
                {
                    frm = new fact_exp_trans_cotizacion_data();
                    frm.MdiParent = MdiParent;
                }
                frm.Transacc_Consultar(nnum);
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Report_Init must run before Report_PrintExt2: it sets the print endpoint, the number
        /// (row 1520 sends num=1520) and the head and detail table names that the print step uses.
        /// Any failure is shown through msgerror_ex, and focus returns to the grid in every case.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            if (Grid_Lista.Row > 0)
            {
                try
                {
                    long nnum = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "profh_numero"]);
                    clscom.Report_Init("srv_export", "export_trans_cotizacion_print", "num=" + nnum.ToString(), "fact_exp_cotiz_head", "fact_exp_cotiz_det","", "");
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
            Grid_Lista.Focus();
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the window position.
        /// </summary>
        private void cmd_close_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared KeyDown for the date, search and name fields; all key handling is left to
        /// KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        #endregion

        #region "focus y validaciones"
        /// <summary>
        /// Also reached by F11 through the form's KeyDown.
        /// </summary>
        private void cmd_actualizar_Click(object sender, System.EventArgs e)
        {
            Lista_Cargar();
        }

        /// <summary>
        /// e.Cancel is never set, so an unknown code never keeps focus in the field;
        /// EncontrarCliente only clears the name.
        /// </summary>
        private void txt_cliente_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The lookup runs only when the code differs from the last one resolved, so tabbing
            // through an unchanged field makes no extra request.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                EncontrarCliente();
                // This is set straight after starting the async lookup, which has not finished
                // yet, so a second Validating with the same code is skipped while the first is
                // still pending.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// F5 opens the customer picker as a modal dialog unless the field is read-only; every
        /// other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cliente_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes frm = new cxc_lista_clientes();
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    txt_cliente.Value = frm.m_return_cliente;
                    txt_cliente_nombre.Text = frm.m_return_nombre;
                    // The code chosen from the picker is stored as already resolved, so the
                    // Validating fired by the TAB below does not look it up again.
                    last_cliente = frm.m_return_cliente;
                    // The TAB moves focus on as if the user had typed the code and left the field.
                    SendKeys.Send("{TAB}");
                }
                // ShowDialog does not dispose the form when it closes, so the picker is disposed
                // here once its return values have been read.
                frm.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Fills the name beside the customer field; code 125, for example, sends
        /// id=125&amp;bydoc=0. A failed reply clears the name but leaves the typed code in place.
        /// </summary>
        private async void EncontrarCliente()
        {
            // A code of zero or less, which includes the control's empty value "0", clears the
            // name without asking the backend.
            if (Mycls.tolng(txt_cliente.Value) <= 0L)
            {
                txt_cliente_nombre.Text = "";
                return;
            }

            string parametros = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
            mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", parametros, false);
            if (x.valido)
            {
                // The reply is a single customer record, and only its cliente_nombre is used.
                SamServer.mod_cxc_clientes nitem = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(x.content);
                txt_cliente_nombre.Text = nitem.cliente_nombre;
                // This is set again after the response arrives, in case the field changed while
                // the request was in flight.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
            else
            {
                txt_cliente_nombre.Text = "";
            }
        }

        #endregion

        /// <summary>
        /// Deletes the current row's quotation after a confirmation that shows its number. The grid
        /// row is removed only when the backend reports success, and any exception is shown through
        /// msgerror_ex.
        /// </summary>
        private async void cmd_eliminar_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Focus moves to the grid first so any pending validation in the filter fields
                // runs before the current row is read.
                Grid_Lista.Focus();
                if (Grid_Lista.Row > 0)
                {
                    long nnum = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "profh_numero"]);
                    if (clscom.msgyesno("Confirme la eliminación de la cotización# " + nnum.ToString()))
                    {
                        mod_apiresp x = await clscom.Api_Post(null, "srv_export", "export_trans_cotizacion_eliminar", "num=" + nnum.ToString(), true);
                        if (x.valido)
                        {
                            // On success only the current grid row is removed, with no reload, so
                            // the filter and scroll position stay as they were.
                            Grid_Lista.RemoveItem(Grid_Lista.Row);
                        }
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
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form dispose its
        /// child controls.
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
        /// Builds the controls, their layout and formats, and binds every handler used above.
        /// KeyPreview set to true is what lets the form's KeyDown see keys before the focused
        /// control, and the grid's TabIndex 0 puts it first in tab order, ahead of the date fields
        /// (1 and 2), search (3) and customer (4). Grid columns and styles are loaded from the
        /// form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_exp_trans_cotizacion));
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_actualizar = new tormerix.sam_button();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(168, 8);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 345;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(4, 32);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 20);
            this.Label4.TabIndex = 343;
            this.Label4.Text = "Cliente:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(306, 9);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(48, 20);
            this.Label3.TabIndex = 342;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(879, 6);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.TabIndex = 339;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(637, 32);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(292, 17);
            this.label_registros.TabIndex = 338;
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
            this.txt_buscar.Location = new System.Drawing.Point(358, 8);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(169, 20);
            this.txt_buscar.TabIndex = 3;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Grid_Lista
            // 
            this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.AutoClipboard = true;
            this.Grid_Lista.AutoGenerateColumns = false;
            this.Grid_Lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = resources.GetString("Grid_Lista.ColumnInfo");
            this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Grid_Lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(251)))));
            this.Grid_Lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(4, 58);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 1;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.Rows.MaxSize = 19;
            this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.Grid_Lista.Size = new System.Drawing.Size(925, 403);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 0;
            this.Grid_Lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(738, 467);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 336;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(195, 8);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 2;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(73, 8);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 1;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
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
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(73, 32);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(57, 20);
            this.txt_cliente.TabIndex = 4;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = 0m;
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(437, 31);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 6;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(134, 32);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(247, 20);
            this.txt_cliente_nombre.TabIndex = 5;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(608, 4);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(324, 23);
            this.C1Label13.TabIndex = 344;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Cotización de exportación :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(5, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(64, 20);
            this.Label1.TabIndex = 340;
            this.Label1.Text = "Fecha:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(834, 467);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 353;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(288, 467);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 352;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(98, 467);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 351;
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
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 350;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(193, 467);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 354;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // fact_exp_trans_cotizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.Grid_Lista);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_exp_trans_cotizacion";
            this.ShowInTaskbar = false;
            this.Text = "Cotización de exportaciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_export_proformas_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_export_proformas_Load);
            this.Shown += new System.EventHandler(this.fact_trans_export_proformas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_export_proformas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);

        }
    }
    #pragma warning restore IDE1006
}
