/*
 * Runs a modal dialog that lists, creates, modifies and deletes the authorization ranges of one
 * supplier for one document type, talking to the "srv_comp" service through sam3_apiclass. The
 * constructor fixes the supplier and document type, and Shown loads the grid. New and Modify swap
 * the list panel for the data panel and set m_estado; Save validates, posts, reloads the grid and
 * swaps back, while Cancel returns without posting. Keyboard shortcuts in the form's KeyDown route
 * to the same button handlers through PerformClick. Aceptar copies the selected row's key into the
 * public m_return_* fields and closes with OK.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Dialog that lists one supplier's authorizations for one document type and edits them in
    /// place. The list panel and the data panel are never shown together, and m_estado tracks which
    /// mode is active. After OK, the m_return_* fields hold the key of the chosen row.
    /// </summary>
    public class comp_lista_authproveedores : Form
    {
        /// <summary>
        /// Gates the actions: New, Modify and Refresh run only while it is e_estado_none, Save only
        /// while it is not, and Escape picks cancel or close from it. cmd_nuevo_Click and
        /// cmd_modificar_Click set it; cancel and a successful save reset it.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Sent as "prov" in every service call and copied into each saved record, so the dialog
        /// never touches another supplier's data.
        /// </summary>
        private long m_proveedor;
        /// <summary>
        /// One helper instance serves every service call and every message box in the dialog.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private System.Windows.Forms.Panel panel_lista;
        private System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha_fin;
        internal C1.Win.C1Input.C1DateEdit txt_fecha_ini;
        internal C1.Win.C1Input.C1NumericEdit txt_num_fin;
        internal C1.Win.C1Input.C1NumericEdit txt_num_ini;
        internal C1.Win.C1Input.C1NumericEdit txt_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_local;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal C1.Win.C1Input.C1TextBox txt_comprobante;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cerrar;

        /// <summary>
        /// Only the numeric document type drives the service calls; compdesc and nombre are display
        /// text for the read-only fields of the data panel.
        /// </summary>
        public comp_lista_authproveedores(long proveedor, string nombre, int comprobante, string compdesc)
        {
            InitializeComponent();
            m_proveedor = proveedor;
            txt_proveedor.Value = proveedor;
            txt_proveedor_nombre.Text = nombre;
            m_comprobante = comprobante;
            txt_comprobante.Text = compdesc;
        }

        /// <summary>
        /// Sent as "comp" when listing and forced into every saved record. Delete and modify
        /// instead read the type from the selected row's auth_comprobante column.
        /// </summary>
        private int m_comprobante;

        /// <summary>
        /// Set only in cmd_ok_Click, so after a Cancel close they keep their default values.
        /// Callers should check DialogResult before reading them.
        /// </summary>
        public int m_return_comprobante;
        public string m_return_autorizacion;
        public int m_return_estab;
        public int m_return_local;

        private void comp_lista_autorizaciones_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The last window position is restored per user, using the form Name as the settings
            // key.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Fixed height so that only the list panel fits. The data panel starts hidden even
            // though ClientSize is designed at 609.
            this.Height = 355;
        }

        private void comp_lista_autorizaciones_Shown(object sender, EventArgs e)
        {
            // Loading in Shown rather than Load lets the dialog appear before the service call
            // completes.
            GridLista_Cargar(false);
        }

        /// <summary>
        /// Enter on the grid goes through the Aceptar button, so it gets the same no-selection
        /// check and return-value copy as a mouse click.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter has the value 13, the carriage-return character that KeyPress delivers
            // for the Enter key.
            if ((int)e.KeyChar == (int)Keys.Enter)
            {
                cmd_aceptar.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the grid from the service. When recordarrow is true it tries to restore the
        /// previous scroll position and selection. This call is not awaited by its callers, so it
        /// can still be running after the caller has moved on.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            // The spinner runs for the whole request. It is stopped after the try/catch, so it
            // also stops when the call fails.
            loadcircle.Start();
            try
            {
                // Position is captured before the await because replacing DataSource resets Row
                // and TopRow.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // The query string carries supplier and document type, for example
                // "prov=25&comp=3". When the response is not valid, the grid keeps whatever rows
                // it already had.
                mod_apiresp respapi = await clscom.Api_Get("srv_comp", "comp_authproveedores_list", "prov=" + m_proveedor.ToString() + "&comp=" + m_comprobante.ToString(), true, e_servidor.local);
                if (respapi.valido)
                {
                    // The list is wrapped in a JSON object whose "comp_autorizaciones" member
                    // holds the row array. If that member is missing, the indexer returns null and
                    // the ToString call throws into the catch below.
                    JObject lista = JsonConvert.DeserializeObject<JObject>(respapi.content);
                    // AutoGenerateColumns is false, so only the columns defined in the designer's
                    // ColumnInfo appear, whatever extra fields the DataTable carries.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(lista["comp_autorizaciones"].ToString());
                    if (recordarrow)
                    {
                        // The bounds checks keep the old position from pointing past the end when
                        // the reloaded list is shorter.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }

                        // Example: with lastrow 5 and a reload that returns 8 data rows
                        // (Rows.Count 9), row 5 is reselected. If the reload returns 3 rows (Count
                        // 4), the old row is dropped. A value of 1 is never restored, because the
                        // test requires more than 1.
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                }

                // Row 0 is the fixed header, so Count > 1 means at least one data row exists.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Catching here matters because an exception that escapes an async void method is
                // raised on the UI synchronization context rather than returned to the caller.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Aceptar handler; it closes only when a data row is selected and otherwise just beeps.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header. A Row of 0 or less means no data row is selected.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // These columns are read by index (0, 2, 3, 4), so they depend on the column order
                // in ColumnInfo. Delete and modify read the same fields by name instead.
                m_return_comprobante = Mycls.toint(grid_lista[grid_lista.Row, 0]);
                m_return_autorizacion = grid_lista[grid_lista.Row, 2].ToString();
                m_return_estab = Mycls.toint(grid_lista[grid_lista.Row, 3]);
                m_return_local = Mycls.toint(grid_lista[grid_lista.Row, 4]);
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// KeyPreview is true, so these shortcuts reach the form before the focused control. Each
        /// one fires only with no Ctrl, Alt or Shift held.
        /// </summary>
        private void comp_lista_autorizaciones_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves edit mode when a record is open and closes the dialog only from the
            // list. This gives one key two levels of backing out.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // SuppressKeyPress keeps the key from also reaching the focused control, such as
                // the grid or an input box.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_cerrar.PerformClick();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Saving is only reachable while creating or modifying. In list mode, F10 is
                // swallowed and does nothing.
                if (m_estado != e_estado.e_estado_none)
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Refresh is blocked during editing so a reload cannot change the grid under an
                // open record.
                if (m_estado == e_estado.e_estado_none)
                {
                    GridLista_Cargar(false);
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Deletes the selected authorization after a yes/no confirmation by posting the five key
        /// values with no body.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            // The spinner starts before the confirmation prompt, so it keeps spinning while the
            // prompt is open and stops at the end even if the user answers no.
            loadcircle.Start();
            grid_lista.Focus();
            // The authorization is identified by supplier, document type, authorization,
            // establishment and point of issue. All five are sent to the service.
            if (grid_lista.Row > 0)
            {
                if (clscom.msgyesno("Confirma la eliminación del registro?"))
                {
                    int comprobante = Mycls.toint(grid_lista[grid_lista.Row, "auth_comprobante"]);
                    string authorizacion = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_estab"]);
                    int local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
                    // The integers are written without padding, so establishment 1 and point 2
                    // become "&estab=1&ptoemi=2", even though the input fields display them as 001
                    // and 002.
                    string paramsget = "prov=" + m_proveedor.ToString() + "&comp=" + comprobante.ToString() + "&auth=" + authorizacion + "&estab=" + estab.ToString() + "&ptoemi=" + local.ToString();
                    if ((await clscom.Api_Post(null, "srv_comp", "comp_authproveedores_del", paramsget, true, e_servidor.local)).valido)
                    {
                        // On success, only the local row is removed and there is no reload, so the
                        // grid can differ from the server until the next refresh.
                        grid_lista.RemoveItem(grid_lista.Row);
                    }
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Resets only the editable inputs and leaves their Enabled state unchanged. The zeros it
        /// writes fail the establishment and number checks in cmd_grabar_Click, so a cleared form
        /// cannot be saved as it is.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_autorizacion.Text = "";
            txt_estab.Value = 0;
            txt_local.Value = 0;
            txt_num_ini.Value = 0;
            txt_num_fin.Value = 0;
            txt_fecha_ini.Value = null;
            txt_fecha_fin.Value = null;
        }

        /// <summary>
        /// Opens an empty data panel for a new authorization. While a record is already open it
        /// only beeps, so an edit cannot be interrupted.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
            }
            else
            {
                // Both panels dock to the top, so hiding the list lets the data panel move up into
                // the space that the fixed 355-pixel form height leaves visible.
                panel_lista.Visible = false;
                panel_datos.Visible = true;
                // Create mode is the only place where the key fields are enabled. Modify mode
                // keeps them read-only so the key of an existing record cannot change.
                m_estado = e_estado.e_estado_crear;
                txt_autorizacion.Enabled = true;
                txt_estab.Enabled = true;
                txt_local.Enabled = true;
                // Clearing after enabling leaves the key fields empty and editable, ready for a
                // fresh record.
                Limpiar_Campos();
                // Save may have been left disabled by an earlier modify load that failed, so it is
                // enabled again here.
                cmd_grabar.Enabled = true;
                txt_autorizacion.Focus();
            }
        }

        /// <summary>
        /// Loads the selected record from the service and opens it for editing. It only beeps if a
        /// record is already open or no data row is selected.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            else if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                // Save stays disabled until the record has loaded, so a half-filled form cannot be
                // posted.
                cmd_grabar.Enabled = false;
                try
                {
                    // The fields are cleared before the request, so a failed load leaves no values
                    // from an earlier record behind.
                    Limpiar_Campos();
                    int comprobante = Mycls.toint(grid_lista[grid_lista.Row, "auth_comprobante"]);
                    string authorizacion = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_estab"]);
                    int local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
                    string paramsget = "prov=" + m_proveedor.ToString() + "&comp=" + comprobante.ToString() + "&auth=" + authorizacion + "&estab=" + estab.ToString() + "&ptoemi=" + local.ToString();
                    // The query uses the same five keys as delete, taken from the selected row by
                    // column name.
                    mod_apiresp respapi = await clscom.Api_Get("srv_comp", "comp_authproveedores_get", paramsget, true, e_servidor.local);
                    if (respapi.valido)
                    {
                        // Unlike the list call, this response body is a single record object with
                        // no wrapper.
                        mod_comp_autorizaciones lista = JsonConvert.DeserializeObject<mod_comp_autorizaciones>(respapi.content);
                        txt_autorizacion.Text = lista.auth_autorizacion;
                        txt_estab.Value = lista.auth_estab;
                        txt_local.Value = lista.auth_local;
                        txt_num_ini.Value = lista.auth_inicial;
                        txt_num_fin.Value = lista.auth_final;
                        txt_fecha_ini.Value = lista.auth_fechaini;
                        txt_fecha_fin.Value = lista.auth_fechafin;
                        // The mode switch and panel swap happen only after a valid response. On
                        // failure the dialog remains in list mode with m_estado unchanged.
                        m_estado = e_estado.e_estado_modificar;
                        panel_lista.Visible = false;
                        panel_datos.Visible = true;
                        // The loaded key fields are locked, because the service locates the record
                        // to update by these values.
                        txt_autorizacion.Enabled = false;
                        txt_estab.Enabled = false;
                        txt_local.Enabled = false;
                        txt_num_ini.Focus();
                        cmd_grabar.Enabled = true;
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
            // This also runs on the beep path, where the spinner was never started.
            loadcircle.Stop();
        }

        /// <summary>
        /// Sets Cancel explicitly, so the m_return_* fields must not be trusted after this close.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Discards the open record without asking and without reloading, because nothing was
        /// posted. The key fields keep their Enabled state until the next New or Modify sets it.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// The data-panel inputs share this KeyDown handler, so their key handling is delegated to
        /// one place in sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// The checks run in order, and the first one that fails shows a message, focuses its field
        /// and sends nothing. Example: initial 100 and final 100 is rejected, while 100 to 101
        /// passes. Dates must also differ, with the end date after the start date.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // MaxLength is 10, so this check requires exactly 10 characters.
            if (txt_autorizacion.Text.Length < 10)
            {
                clscom.msgexcl("Ingrese una autorización válida.");
                txt_autorizacion.Focus();
            }
            else if (Mycls.toint(txt_estab.Value) == 0 || Mycls.toint(txt_local.Value) == 0)
            {
                // A value of zero is also what NullText "0" and Limpiar_Campos give an empty
                // field, so a blank establishment or point of issue ends up here.
                clscom.msgerror("Debe ingresar dato de establecimiento/local.");
                txt_estab.Focus();
            }
            else if (Mycls.tolng(txt_num_fin.Value) <= Mycls.tolng(txt_num_ini.Value))
            {
                clscom.msgerror("Rango de número inicial y final no es válido.");
                txt_num_fin.Focus();
            }
            else if (!Mycls.isdatevalid(txt_fecha_fin.Value) || !Mycls.isdatevalid(txt_fecha_ini.Value) || Mycls.todate(txt_fecha_fin.Value) <= Mycls.todate(txt_fecha_ini.Value))
            {
                clscom.msgerror("Rango de fecha ingresado no válido.");
                txt_fecha_ini.Focus();
            }
            else
            {
                loadcircle.Start();
                try
                {
                    // The service is told "1" for a new record and "0" for an update of an
                    // existing one.
                    var estado = m_estado == e_estado.e_estado_crear ? "1" : "0";
                    mod_comp_autorizaciones item = new mod_comp_autorizaciones();
                    item.auth_proveedor = m_proveedor;
                    // The document type comes from the constructor and is never taken from the
                    // form, so every saved record belongs to the type this dialog was opened for.
                    item.auth_comprobante = m_comprobante;
                    item.auth_autorizacion = txt_autorizacion.Text;
                    item.auth_estab = Mycls.toint(txt_estab.Value);
                    item.auth_local = Mycls.toint(txt_local.Value);
                    item.auth_inicial = Mycls.tolng(txt_num_ini.Value);
                    item.auth_final = Mycls.tolng(txt_num_fin.Value);
                    item.auth_fechaini = Mycls.todate(txt_fecha_ini.Value);
                    item.auth_fechafin = Mycls.todate(txt_fecha_fin.Value);

                    // The record travels as the request body, and only the create/update flag is
                    // sent in the query, as "esnuevo=1" or "esnuevo=0".
                    if ((await clscom.Api_Post(item, "srv_comp", "comp_authproveedores_save", "esnuevo=" + estado, true, e_servidor.local)).valido)
                    {
                        // The reload keeps the current row and scroll position. Because it is not
                        // awaited, the panel swap below happens before the new list arrives.
                        GridLista_Cargar(true);
                        // GridLista_Cargar reads Row and TopRow synchronously before its first
                        // await, so the position it restores is the one the hidden grid held while
                        // the record was open.
                        m_estado = e_estado.e_estado_none;
                        Limpiar_Campos();
                        panel_datos.Visible = false;
                        panel_lista.Visible = true;
                        grid_lista.Focus();
                    }
                    else
                    {
                        // On a failed save the data panel stays open with the user's input intact
                        // so it can be corrected.
                        txt_num_ini.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                loadcircle.Stop();
            }
        }

        /// <summary>
        /// Disposes the designer-owned components container; the child controls are disposed by the
        /// base Form.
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
        /// Builds the layout. KeyPreview is enabled for the shortcuts, and the grid's column order,
        /// which cmd_ok_Click reads by index, comes from the ColumnInfo resource. The data panel
        /// starts hidden. The key and supplier fields start disabled. Establishment and point of
        /// issue are short values shown with three digits.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_lista_authproveedores));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_aceptar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_comprobante = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_fecha_fin = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha_ini = new C1.Win.C1Input.C1DateEdit();
            this.txt_num_fin = new C1.Win.C1Input.C1NumericEdit();
            this.txt_num_ini = new C1.Win.C1Input.C1NumericEdit();
            this.txt_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_local = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.panel_lista.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(637, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 56);
            this.loadcircle.TabIndex = 196;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(694, 261);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_aceptar);
            this.panel_lista.Controls.Add(this.cmd_cerrar);
            this.panel_lista.Controls.Add(this.cmd_eliminar);
            this.panel_lista.Controls.Add(this.cmd_modificar);
            this.panel_lista.Controls.Add(this.cmd_nuevo);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(700, 308);
            this.panel_lista.TabIndex = 362;
            // 
            // cmd_aceptar
            // 
            this.cmd_aceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_aceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_aceptar.FlatAppearance.BorderSize = 0;
            this.cmd_aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_aceptar.Image = null;
            this.cmd_aceptar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_aceptar.Location = new System.Drawing.Point(491, 269);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.ShortCut = "ENTER";
            this.cmd_aceptar.Size = new System.Drawing.Size(99, 32);
            this.cmd_aceptar.TabIndex = 379;
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(594, 269);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(99, 32);
            this.cmd_cerrar.TabIndex = 380;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(202, 269);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 32);
            this.cmd_eliminar.TabIndex = 378;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(104, 269);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 32);
            this.cmd_modificar.TabIndex = 377;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(6, 269);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 32);
            this.cmd_nuevo.TabIndex = 376;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.txt_comprobante);
            this.panel_datos.Controls.Add(this.txt_proveedor_nombre);
            this.panel_datos.Controls.Add(this.txt_proveedor);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.txt_fecha_fin);
            this.panel_datos.Controls.Add(this.txt_fecha_ini);
            this.panel_datos.Controls.Add(this.txt_num_fin);
            this.panel_datos.Controls.Add(this.txt_num_ini);
            this.panel_datos.Controls.Add(this.txt_estab);
            this.panel_datos.Controls.Add(this.txt_local);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.txt_autorizacion);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 308);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(700, 225);
            this.panel_datos.TabIndex = 363;
            this.panel_datos.Visible = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(119, 164);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 12;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(278, 164);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 13;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_comprobante
            // 
            this.txt_comprobante.AcceptsEscape = false;
            this.txt_comprobante.AutoSize = false;
            this.txt_comprobante.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_comprobante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_comprobante.DateTimeInput = false;
            this.txt_comprobante.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_comprobante.Enabled = false;
            this.txt_comprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_comprobante.Location = new System.Drawing.Point(119, 33);
            this.txt_comprobante.Margin = new System.Windows.Forms.Padding(2);
            this.txt_comprobante.MaxLength = 240;
            this.txt_comprobante.Name = "txt_comprobante";
            this.txt_comprobante.NumericInput = false;
            this.txt_comprobante.ReadOnly = true;
            this.txt_comprobante.Size = new System.Drawing.Size(379, 20);
            this.txt_comprobante.TabIndex = 392;
            this.txt_comprobante.TabStop = false;
            this.txt_comprobante.Tag = null;
            this.txt_comprobante.TextDetached = true;
            this.txt_comprobante.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_comprobante.WordWrap = false;
            // 
            // txt_proveedor_nombre
            // 
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor_nombre.Enabled = false;
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(183, 9);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor_nombre.MaxLength = 240;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.ReadOnly = true;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(315, 20);
            this.txt_proveedor_nombre.TabIndex = 391;
            this.txt_proveedor_nombre.TabStop = false;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor_nombre.WordWrap = false;
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.Azure;
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.DisplayFormat.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_proveedor.EditFormat.CustomFormat = "#########";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_proveedor.Enabled = false;
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedor.Location = new System.Drawing.Point(119, 9);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.Size = new System.Drawing.Size(61, 20);
            this.txt_proveedor.TabIndex = 2;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 389;
            this.label2.Text = "Proveedor:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.TabIndex = 388;
            this.label1.Text = "Comprobante:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha_fin
            // 
            this.txt_fecha_fin.AutoSize = false;
            this.txt_fecha_fin.BackColor = System.Drawing.Color.White;
            this.txt_fecha_fin.Calendar.DayNameLength = 1;
            this.txt_fecha_fin.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_fin.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha_fin.EditMask = "##/##/####";
            this.txt_fecha_fin.ExitOnLastChar = true;
            this.txt_fecha_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_fin.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_fin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha_fin.Location = new System.Drawing.Point(212, 129);
            this.txt_fecha_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha_fin.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_fin.Name = "txt_fecha_fin";
            this.txt_fecha_fin.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha_fin.TabIndex = 11;
            this.txt_fecha_fin.Tag = null;
            this.txt_fecha_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha_fin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha_fin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha_ini
            // 
            this.txt_fecha_ini.AutoSize = false;
            this.txt_fecha_ini.BackColor = System.Drawing.Color.White;
            this.txt_fecha_ini.Calendar.DayNameLength = 1;
            this.txt_fecha_ini.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_ini.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha_ini.EditMask = "##/##/####";
            this.txt_fecha_ini.ExitOnLastChar = true;
            this.txt_fecha_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_ini.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_ini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha_ini.Location = new System.Drawing.Point(118, 129);
            this.txt_fecha_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha_ini.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_ini.Name = "txt_fecha_ini";
            this.txt_fecha_ini.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha_ini.TabIndex = 10;
            this.txt_fecha_ini.Tag = null;
            this.txt_fecha_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha_ini.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha_ini.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_num_fin
            // 
            this.txt_num_fin.AcceptsEscape = false;
            this.txt_num_fin.AutoSize = false;
            this.txt_num_fin.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_num_fin.CustomFormat = "0";
            this.txt_num_fin.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_num_fin.DisplayFormat.CustomFormat = "0";
            this.txt_num_fin.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_fin.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_num_fin.EditFormat.CustomFormat = "#########";
            this.txt_num_fin.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_fin.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_num_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_num_fin.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_fin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_num_fin.Location = new System.Drawing.Point(212, 105);
            this.txt_num_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_num_fin.MaxLength = 9;
            this.txt_num_fin.Name = "txt_num_fin";
            this.txt_num_fin.NullText = "0";
            this.txt_num_fin.Size = new System.Drawing.Size(74, 20);
            this.txt_num_fin.TabIndex = 9;
            this.txt_num_fin.Tag = null;
            this.txt_num_fin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_num_fin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_num_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_num_fin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_num_fin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_num_ini
            // 
            this.txt_num_ini.AcceptsEscape = false;
            this.txt_num_ini.AutoSize = false;
            this.txt_num_ini.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_num_ini.CustomFormat = "0";
            this.txt_num_ini.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_num_ini.DisplayFormat.CustomFormat = "0";
            this.txt_num_ini.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_ini.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_num_ini.EditFormat.CustomFormat = "#########";
            this.txt_num_ini.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_ini.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_num_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_num_ini.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_ini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_num_ini.Location = new System.Drawing.Point(118, 105);
            this.txt_num_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_num_ini.MaxLength = 9;
            this.txt_num_ini.Name = "txt_num_ini";
            this.txt_num_ini.NullText = "0";
            this.txt_num_ini.Size = new System.Drawing.Size(74, 20);
            this.txt_num_ini.TabIndex = 8;
            this.txt_num_ini.Tag = null;
            this.txt_num_ini.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_num_ini.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_num_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_num_ini.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_num_ini.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_estab
            // 
            this.txt_estab.AcceptsEscape = false;
            this.txt_estab.AutoSize = false;
            this.txt_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_estab.CustomFormat = "0.00";
            this.txt_estab.DataType = typeof(short);
            this.txt_estab.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_estab.EditFormat.CustomFormat = "000";
            this.txt_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_estab.Enabled = false;
            this.txt_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_estab.Location = new System.Drawing.Point(119, 81);
            this.txt_estab.Margin = new System.Windows.Forms.Padding(2);
            this.txt_estab.MaxLength = 3;
            this.txt_estab.Name = "txt_estab";
            this.txt_estab.NullText = "0";
            this.txt_estab.Size = new System.Drawing.Size(28, 20);
            this.txt_estab.TabIndex = 6;
            this.txt_estab.Tag = null;
            this.txt_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_estab.Value = ((short)(0));
            this.txt_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_estab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_local
            // 
            this.txt_local.AcceptsEscape = false;
            this.txt_local.AutoSize = false;
            this.txt_local.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_local.CustomFormat = "0.00";
            this.txt_local.DataType = typeof(short);
            this.txt_local.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_local.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_local.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_local.EditFormat.CustomFormat = "000";
            this.txt_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_local.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_local.Enabled = false;
            this.txt_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_local.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_local.Location = new System.Drawing.Point(150, 81);
            this.txt_local.Margin = new System.Windows.Forms.Padding(2);
            this.txt_local.MaxLength = 3;
            this.txt_local.Name = "txt_local";
            this.txt_local.NullText = "0";
            this.txt_local.Size = new System.Drawing.Size(28, 20);
            this.txt_local.TabIndex = 7;
            this.txt_local.Tag = null;
            this.txt_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_local.Value = ((short)(0));
            this.txt_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_local.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(10, 105);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(104, 20);
            this.Label14.TabIndex = 387;
            this.Label14.Text = "# Inicial/Final:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.AcceptsEscape = false;
            this.txt_autorizacion.AutoSize = false;
            this.txt_autorizacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_autorizacion.Enabled = false;
            this.txt_autorizacion.Location = new System.Drawing.Point(119, 57);
            this.txt_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_autorizacion.MaxLength = 10;
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.NumericInput = false;
            this.txt_autorizacion.Size = new System.Drawing.Size(89, 20);
            this.txt_autorizacion.TabIndex = 5;
            this.txt_autorizacion.Tag = null;
            this.txt_autorizacion.TextDetached = true;
            this.txt_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_autorizacion.WordWrap = false;
            this.txt_autorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(10, 57);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(104, 20);
            this.Label8.TabIndex = 385;
            this.Label8.Text = "# Autorización:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(10, 81);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(104, 20);
            this.Label7.TabIndex = 384;
            this.Label7.Text = "Establec./Local";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(10, 129);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(104, 20);
            this.Label3.TabIndex = 383;
            this.Label3.Text = "Fecha inicial/final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comp_lista_authproveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 609);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_lista_authproveedores";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Autorizaciones de proveedor";
            this.Load += new System.EventHandler(this.comp_lista_autorizaciones_Load);
            this.Shown += new System.EventHandler(this.comp_lista_autorizaciones_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_lista_autorizaciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.panel_lista.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_comprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
