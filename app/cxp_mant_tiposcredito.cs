/*
 * Windows Forms window for maintaining records of type "CRE" through the "srv_cxp" service. Each
 * record has a code of up to three characters, a description and an account. The window has three
 * panels: a list with type-ahead search, a data panel for creating or editing one record, and a
 * command bar. Each command checks m_estado first, and the form-level shortcuts turn into button
 * clicks. On Load the saved position is restored and on FormClosed it is saved again. Shown
 * fetches the list the first time, and every list refresh goes through GridLista_Cargar.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Form with designer-built controls and a single edit state. The list and data panels replace
    /// each other instead of opening a second window.
    /// </summary>
    public class cxp_mant_tiposcredito : Form
    {
        /// <summary>
        /// e_estado_none means the list view is showing; crear and modificar mean the data panel is
        /// open. Esc and F10 pick their action from this value, and cmd_grabar_Click builds esnuevo
        /// from it.
        /// </summary>
        private e_estado m_estado = e_estado.e_estado_none;
        /// <summary>
        /// True while search text has been typed into txt_buscar but not yet sent. GridLista_Cargar
        /// and the Enter branch of GridLista_KeyPress reset it.
        /// </summary>
        private bool pendiente = false;
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Panel panel_comandos;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal C1.Win.C1Input.C1TextBox txt_abreviacion;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        /// <summary>
        /// One helper instance serves every service call, message box and account lookup in this
        /// window.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxp_mant_tiposcredito()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to this form's Load event in InitializeComponent. It runs before Shown, so the
        /// restored position is in place before the list request starts.
        /// </summary>
        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            // Inicialización de las variables y recuperación de parámetros
            loadcircle.Stop();
            loadcircle.Top = 0;
            // Tag starts as an empty string so the Tag.ToString() comparison in
            // txt_cuenta_Validated can run before any account has been picked.
            txt_cuenta.Tag = "";

            // The keys are this form's Name plus "left" or "top", the same pair FormClosed writes.
            // The designer's current value is passed along with them.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The height is fixed here regardless of the designer size. Only the position is
            // restored from the user's saved settings.
            this.Height = 415;
            m_estado = e_estado.e_estado_none;
        }

        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            // Cargar la lista
            GridLista_Cargar(false);
        }

        /// <summary>
        /// A minimized window reports placeholder coordinates instead of its real position.
        /// Skipping the save in that case keeps the next Load from placing the window off screen.
        /// </summary>
        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Salvar última posición
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Form-level shortcuts; they reach this handler because KeyPreview is on. Esc closes the
        /// window while idle and cancels the edit otherwise; F10 reloads while idle and saves
        /// otherwise.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            // Acciones del formulario
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // SuppressKeyPress keeps the key from also raising KeyPress on the focused
                // control, such as the grid's search handler.
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (m_estado == e_estado.e_estado_none)
                {
                    // Two presses of Esc during an edit first cancel back to the list, and the
                    // second one then closes the window.
                    this.cmd_close.PerformClick();
                    return;
                }
                else
                {
                    this.cmd_cancelar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F4, F6 and F3 go through PerformClick, so the state check inside each click
                // handler applies to the shortcut the same way it applies to a mouse click.
                this.cmd_nuevo.PerformClick();
                return;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_modificar.PerformClick();
                return;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (m_estado == e_estado.e_estado_none)
                {
                    // An idle F10 refreshes the list without restoring the previous row position.
                    GridLista_Cargar(false);
                    return;
                }
                else
                {
                    this.cmd_grabar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_eliminar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Reloads the list from the service with the current search text. With recordarrow set, it
        /// puts back the previous top row and selected row when they still fit in the new row
        /// count.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            // The spinner stops at the end of the method, after the catch, so it also stops when
            // the request throws.
            loadcircle.Start();

            try
            {
                // variables
                pendiente = false;
                // Row and TopRow are read before the DataSource is replaced, because binding new
                // data resets both.
                int lastrow = (int)grid_lista.Row;
                int lasttoprow = (int)grid_lista.TopRow;

                // consulta
                var apiresp = await clscom.Api_Get("srv_cxp", "cxp_mant_tiponotas_lista", $"tipo=CRE&buscar={Uri.EscapeDataString(txt_buscar.Text)}", true, e_servidor.local);

                // If the response is not valid the grid keeps whatever it showed before, which may
                // be the empty table set by the search keys.
                if (apiresp.valido)
                {
                    // The response body is a JSON object whose rows sit under "cxp_tip_notas".
                    // They are parsed into a DataTable, and only the columns defined in ColumnInfo
                    // appear, because AutoGenerateColumns is off.
                    JObject _datos = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(_datos["cxp_tip_notas"].ToString());
                }

                // recordar registro seleccionado
                if (recordarrow == true)
                {
                    // Row 0 is the header, so only values above 1 are put back; a saved index past
                    // the end of a shorter list is dropped instead of set.
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                    // Example: row 5 was selected and the reload returns three entries, so
                    // Rows.Count is 4. Since 5 < 4 fails, the selection stays where the new
                    // binding put it.
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                }

                // Column 0 is selected only when at least one data row exists beyond the header
                // row.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }

            loadcircle.Stop();
        }

        /// <summary>
        /// Tag is reset together with Text, so both end up as an empty string. With them equal,
        /// leaving the empty account box does not start a lookup in txt_cuenta_Validated.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_abreviacion.Text = "";
            txt_descripcion.Text = "";
            txt_cuenta.Tag = "";
            txt_cuenta.Text = "";
            txt_cuenta_desc.Text = "";
        }

        /// <summary>
        /// New entries are only allowed from the idle state. Any other state only beeps, which
        /// stops a second F4 from wiping the fields mid-edit.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // Crear un nuevo registro
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // The data panel replaces the list and the command bar, so list commands cannot be
            // clicked during an edit.
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;

            m_estado = e_estado.e_estado_crear;
            // The code box is enabled again here because cmd_modificar_Click disables it.
            txt_abreviacion.Enabled = true;
            Limpiar_Campos();
            txt_abreviacion.Focus();
            // The designer creates cmd_grabar disabled, so opening the data panel must switch it
            // on.
            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// Loads the selected entry by its code and opens the data panel in Modificar mode. The
        /// code box is disabled because the code is the key sent to the service and cannot change.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            // Modificar un registro
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Row 0 is the header, so only a value above 0 points at an entry. With an empty list
            // the key just beeps.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                // Saving stays disabled until the record has loaded. If the request fails, the
                // window stays in the list view.
                cmd_grabar.Enabled = false;

                try
                {
                    Limpiar_Campos();

                    // Only the code is read from the grid. The description and account are loaded
                    // from the service so the form shows the stored values.
                    string abrv = grid_lista[grid_lista.Row, "cxptnot_abreviacion"].ToString();

                    var apiresp = await clscom.Api_Get("srv_cxp", "cxp_mant_tiponotas_get", $"tipo=CRE&abrv={abrv}", true, e_servidor.local);

                    if (apiresp.valido)
                    {
                        // This response is parsed straight into the record class, unlike the list
                        // response, which wraps its rows under a key.
                        mod_cxp_tip_notas _datos = JsonConvert.DeserializeObject<mod_cxp_tip_notas>(apiresp.content);

                        txt_abreviacion.Text = _datos.cxptnot_abreviacion;
                        txt_descripcion.Text = _datos.cxptnot_descripcion;
                        // Tag and Text get the same account, so leaving the box unchanged causes
                        // no second lookup in txt_cuenta_Validated.
                        txt_cuenta.Tag = _datos.cxptnot_cta;
                        txt_cuenta.Text = _datos.cxptnot_cta;
                        txt_cuenta_desc.Text = _datos.cta_nombre;

                        // The state changes only after a valid response. A failed load leaves
                        // m_estado at none, with the list still in view and the fields cleared.
                        m_estado = e_estado.e_estado_modificar;
                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        txt_abreviacion.Enabled = false;
                        txt_descripcion.Focus();
                        cmd_grabar.Enabled = true;
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else
            {
                sam3_styles.Beep();
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Deletes the selected entry after confirmation. Only the code goes to the service, and
        /// the row is removed locally on success, with no reload.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            // Eliminar un registro
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            if (grid_lista.Row > 0)
            {
                loadcircle.Start();

                try
                {
                    grid_lista.Focus();

                    // capturo el registro / solo abreviatura es parametro
                    string abrv = grid_lista[grid_lista.Row, "cxptnot_abreviacion"].ToString();

                    // The confirmation shows the description, while the request identifies the
                    // record only by its code.
                    if (clscom.msgyesno($"Confirme la eliminación del registro: {grid_lista[grid_lista.Row, "cxptnot_descripcion"].ToString()}?"))
                    {
                        // No body is posted. The record type and code travel in the query string,
                        // as in the get call.
                        var apiresp = await clscom.Api_Post(null, "srv_cxp", "cxp_mant_tiponotas_del", $"tipo=CRE&abrv={abrv}", true, e_servidor.local);

                        if (apiresp.valido)
                        {
                            // Only the deleted row is removed from the grid. The other rows and
                            // the current search stay as they were.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else
            {
                sam3_styles.Beep();
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Code and description must not be blank after trimming. The account is sent as typed and
        /// may be empty. esnuevo=1 tells the service to insert and 0 to update.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Abreviación
            if (txt_abreviacion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una abreviación válida.");
                txt_abreviacion.Focus();
                return;
            }

            // Descripción
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            // procede guardar
            loadcircle.Start();

            // Values are sent untrimmed: the blank check trims, but the posted text is what the
            // boxes hold, already upper-cased by their CharacterCasing.
            try
            {
                // Clase a guardar
                mod_cxp_tip_notas _save = new mod_cxp_tip_notas
                {
                    cxptnot_tipo = "CRE",
                    cxptnot_abreviacion = txt_abreviacion.Text,
                    cxptnot_descripcion = txt_descripcion.Text,
                    cxptnot_cta = txt_cuenta.Text

                };

                // In crear state this sends esnuevo=1 and in modificar state esnuevo=0. In
                // modificar the code box is disabled, so the code posted is the one that was
                // loaded.
                var apiresp = await clscom.Api_Post(_save, "srv_cxp", "cxp_mant_tiponotas_save", $"esnuevo={(m_estado == e_estado.e_estado_crear ? "1" : "0")}", true, e_servidor.local);

                if (apiresp.valido)
                {
                    // The state goes back to none before the reload, so a later Esc or F10 acts on
                    // the list view again.
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    // The list is reloaded keeping the row position. This call is not awaited, so
                    // the panels switch back while the data is still arriving.
                    GridLista_Cargar(true);
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // On a failed save the edit stays open with the entered values so the user can
                    // correct them.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }

            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the typed values without asking and makes no service call. Esc reaches this
        /// during an edit through the form's KeyDown handler.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Type-ahead search for the grid: letters collect upper-cased in the read-only txt_buscar,
        /// and the list is only fetched again on Enter. The pendiente flag marks a search typed but
        /// not yet sent.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character code is compared with Keys values, which works because Back, Enter and
            // Escape equal their character codes 8, 13 and 27.
            int tecla = e.KeyChar;

            // borrar busqueda actual
            if (tecla == (int)Keys.Back)
            {
                // The grid is emptied only on the first keystroke of a new search, so the rows on
                // screen never belong to an older term while the user keeps typing.
                if (!pendiente) { grid_lista.DataSource = new DataTable(); }
                // Example: the search holds "AB" and Backspace is pressed, which leaves "A" and
                // pendiente true. The next Enter then searches for "A".
                pendiente = true;
                // A single character is cleared directly rather than through Substring, so
                // backspace on an empty search changes nothing and never throws.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente) // buscar
            {
                // Example: typing "a", "b" and Enter builds "AB" and sends buscar=AB, escaped by
                // Uri.EscapeDataString in GridLista_Cargar.
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && !pendiente) // editar
            { }
            else if (tecla == (int)Keys.Escape) // salir
            {
                this.cmd_cancelar.PerformClick();
            }
            else // acumular busqueda
            {
                if (!pendiente) { grid_lista.DataSource = new DataTable(); }
                // Each printable key is upper-cased and appended. The grid was already emptied on
                // the first key of this search term.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }

            // Every key is marked handled so the grid's own AutoSearch and Enter navigation do not
            // act on keys already used for the search.
            e.Handled = true;
        }

        /// <summary>
        /// Reached through the button or through Esc while m_estado is none.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attached to the code and description boxes. It hands their keys to the shared key
        /// processing in sam3_core with its third argument set to true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
        }

        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            // cuenta
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // F5 opens the account picker. Only a result with encontrado == 1 fills the
                // fields, and then Tab moves focus on, which leaves the box and triggers
                // validation.
                var _res = clscom.Lista_Cuentas(txt_cuenta.Text, "", true);

                if (_res.encontrado == 1)
                {
                    // Tag is set to the chosen code before the Tab, so the Validated that follows
                    // finds Tag equal to Text and skips a second lookup.
                    txt_cuenta.Tag = _res.cta_codigo;
                    txt_cuenta.Text = _res.cta_codigo;
                    txt_cuenta_desc.Text = _res.cta_nombre;
                    // Sending Tab moves focus out of the account box, the same as the user
                    // pressing it after choosing.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Keys other than F5 go to the shared Enter-only processing, the same helper used
                // by EventoSimple_SoloEnter.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// When the typed account no longer matches the one last confirmed in Tag, it is looked up
        /// again and the box, Tag and description take the lookup's answer. Tag is the confirmed
        /// code and must never be null, since ToString is called on it here.
        /// </summary>
        private async void txt_cuenta_Validated(object sender, EventArgs e)
        {
            // cuenta
            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
            {
                // The box is overwritten with the code the lookup returns, not the typed text. Tag
                // takes the same value, so leaving the box again without changes does not repeat
                // the search.
                var _res = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                txt_cuenta.Tag = _res.cta_codigo;
                txt_cuenta.Text = _res.cta_codigo;
                txt_cuenta_desc.Text = _res.cta_nombre;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. KeyPreview is on so the form's KeyDown sees shortcuts first. The data
        /// panel starts hidden, cmd_grabar disabled, and txt_buscar disabled as a display-only box.
        /// The designed ClientSize is taller than the 415 height that Load applies.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_mant_tiposcredito));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.txt_abreviacion = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abreviacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(402, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 65);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(465, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 5);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 7;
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
            this.cmd_eliminar.Location = new System.Drawing.Point(197, 5);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 9;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(366, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 10;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(101, 5);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 8;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.txt_cuenta_desc);
            this.panel_datos.Controls.Add(this.txt_cuenta);
            this.panel_datos.Controls.Add(this.txt_abreviacion);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(465, 159);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // txt_cuenta_desc
            // 
            this.txt_cuenta_desc.AcceptsEscape = false;
            this.txt_cuenta_desc.AutoSize = false;
            this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta_desc.DateTimeInput = false;
            this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta_desc.Enabled = false;
            this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta_desc.Location = new System.Drawing.Point(117, 82);
            this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta_desc.MaxLength = 120;
            this.txt_cuenta_desc.Name = "txt_cuenta_desc";
            this.txt_cuenta_desc.NumericInput = false;
            this.txt_cuenta_desc.Size = new System.Drawing.Size(336, 20);
            this.txt_cuenta_desc.TabIndex = 9;
            this.txt_cuenta_desc.Tag = null;
            this.txt_cuenta_desc.TextDetached = true;
            this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta_desc.WordWrap = false;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.White;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(117, 58);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(135, 20);
            this.txt_cuenta.TabIndex = 3;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // txt_abreviacion
            // 
            this.txt_abreviacion.AcceptsEscape = false;
            this.txt_abreviacion.AutoSize = false;
            this.txt_abreviacion.BackColor = System.Drawing.Color.White;
            this.txt_abreviacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_abreviacion.DateTimeInput = false;
            this.txt_abreviacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abreviacion.Location = new System.Drawing.Point(117, 10);
            this.txt_abreviacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_abreviacion.MaxLength = 3;
            this.txt_abreviacion.Name = "txt_abreviacion";
            this.txt_abreviacion.NumericInput = false;
            this.txt_abreviacion.Size = new System.Drawing.Size(40, 20);
            this.txt_abreviacion.TabIndex = 1;
            this.txt_abreviacion.Tag = null;
            this.txt_abreviacion.TextDetached = true;
            this.txt_abreviacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_abreviacion.WordWrap = false;
            this.txt_abreviacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(117, 34);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 20;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(237, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.TabIndex = 371;
            this.label1.Text = "Abreviación:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(270, 118);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(101, 118);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 7;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(9, 58);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Cuenta contable:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(9, 34);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(104, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Descripción:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(465, 335);
            this.panel_lista.TabIndex = 191;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(5, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(326, 24);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(456, 299);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cxp_mant_tiposcredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 715);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxp_mant_tiposcredito";
            this.ShowInTaskbar = false;
            this.Text = "Proveedores: Tipos de crédito";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abreviacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
