/*
 * Lists, creates, edits and deletes card-issuer records of tipo TCR through the srv_cxc service.
 * m_estado and the panel switching keep browsing and editing apart. Load restores the saved window
 * position, and Shown runs the first grid load with getfpfinan = 1, so the same response also
 * fills combo_retiva. Nuevo and Modificar open panel_datos, and Grabar posts a
 * SamServer.mod_cxc_bancos with an esnuevo flag taken from m_estado. After a successful save the
 * grid reloads with recordarrow. Keys typed on the grid build a filter in txt_buscar, which is
 * sent on Enter, and loadcircle runs around each service call.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance form for card issuers of type "TCR". m_estado drives the screen: in consulta the
    /// list and command panels are shown; in nuevo or modificar only the data panel is shown.
    /// </summary>
    public class cxc_mant_emisorastarj : Form
    {
        /// <summary>
        /// Load sets this to consulta. cmd_nuevo sets crear, and cmd_modificar sets modificar only
        /// after a valid fetch. Grabar and Cancelar set it back to consulta. cmd_grabar_Click reads
        /// it to choose esnuevo, and KeyDown reads it to decide what Esc and F10 do.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True once the user has typed into the search buffer and the grid was cleared, until
        /// Enter reloads it.
        /// </summary>
        private bool pendiente;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every service call starts it and then stops it, including after an error. It sits at the
        /// top right of panel_lista.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Panel panel_comandos;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Panel panel_lista;
        /// <summary>
        /// The designer disables it, so it only displays the filter that GridLista_KeyPress builds.
        /// GridLista_Cargar sends its text escaped as the buscar parameter.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal C1.Win.C1Input.C1NumericEdit txt_recargo;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// The designer disables it, and cmd_nuevo is the only method that enables it. Under the
        /// .NET custom format "00;00; ", 7 shows as "07" while editing and zero shows as a blank.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Label label2;
        internal tormerix.sam_switch switch_baseinccom;
        internal C1.Win.C1List.C1Combo combo_retiva;
        internal tormerix.sam_switch switch_retfte;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_comision;
        /// <summary>
        /// Shared helper for every Api_Get and Api_Post and for every message box on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        public cxc_mant_emisorastarj()
        {           
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the window is first shown. The saved position is read under the form's Name
        /// with the keys "left" and "top", and the current designer value is passed as the third
        /// argument.
        /// </summary>
        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            // The spinner is stopped before any call has started it, and pinned to the top edge.
            loadcircle.Stop();
            loadcircle.Top = 0;
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The height is fixed here whatever the designer ClientSize says, so the form opens at
            // 415 pixels tall.
            this.Height = 415;
            // Set before Shown starts the first load, so KeyDown sees consulta from the start.
            m_estado = e_estado.e_estado_consulta;
        }

        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            // The payment-type list for combo_retiva arrives only with the first load (getfpfinan
            // = 1). Later reloads pass 0 and keep the combo items already added.
            CargarVariosCombos();
            // recordarrow is false because there is no earlier position to restore.
            GridLista_Cargar(false, 1);
        }

        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them then would reopen
            // the form out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts run before the focused control sees the key. Each
        /// one applies only with no modifier held.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Esc closes the form in consulta and cancels the edit in the other states.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_consulta)
                {
                    cmd_close.PerformClick();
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
                // F10 reloads the list while browsing and saves while editing.
                if (m_estado == e_estado.e_estado_consulta)
                {
                    // getfpfinan keeps its default of 0 here, so combo_retiva keeps its items and
                    // only the grid is refreshed.
                    GridLista_Cargar(false);
                }
                else
                {
                    cmd_grabar.PerformClick();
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
        /// Reloads the grid from the service, filtered by txt_buscar. With recordarrow it puts back
        /// the previous scroll position and selected row when they still fit. The spinner is
        /// stopped even after an error.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow, int getfpfinan = 0)
        {
            loadcircle.Start();
            try
            {
                // Cleared at the start, so the first key typed after this load empties the grid
                // again.
                pendiente = false;
                // Both positions are read before DataSource is replaced, so the old values are
                // still known when recordarrow asks for them.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // tipo is always TCR. getfpfinan = 1 also asks for the payment types used to fill
                // combo_retiva.
                mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_mant_instituciones_lista", "tipo=TCR&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&gettpago=" + getfpfinan.ToString());
                if (x.valido)
                {
                    var jdata = JsonConvert.DeserializeObject<JObject>(x.content);
                    // Only the cxc_bancos array becomes the grid's table. AutoGenerateColumns is
                    // false in the designer, so the columns shown come from ColumnInfo. The rest
                    // of the form reads ban_numero and ban_descripcion by name. A response that is
                    // not valid leaves whatever DataSource the grid already had.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jdata["cxc_bancos"].ToString());
                    if (getfpfinan == 1)
                    {
                        CargarTipopago(((JArray)jdata["cxc_tippagos"]));
                    }
                }
                if (recordarrow)
                {
                    // Row 0 is the header, so only positions past the first data row are restored.
                    // Positions beyond the new row count are ignored.
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                    {
                        grid_lista.TopRow = lasttoprow;
                    }
                    // Example: lastrow 5 with a new table of 4 data rows gives Rows.Count 5. Since
                    // 5 < 5 fails, the grid keeps the row that binding gave it.
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                }
                if (grid_lista.Rows.Count > 1)
                {
                    // Column 0 is selected only when at least one data row exists.
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void CargarVariosCombos()
        {
        }

        /// <summary>
        /// Fills combo_retiva with a blank first entry, then one entry per payment type. Column 0
        /// shows "abbreviation description" and the hidden column 1 holds the abbreviation used for
        /// saving and lookups. Errors are swallowed and the combo keeps whatever was added before
        /// the error.
        /// </summary>
        private void CargarTipopago(JArray tippagos)
        {
            try
            {
                // Cleared first, so a second call doesn't add a second blank entry and duplicate
                // types.
                combo_retiva.ClearItems();
                // The empty entry at index 0 means "no VAT withholding". Limpiar_Campos and the
                // loader select it by index.
                combo_retiva.AddItem(";");
                foreach (var xy in tippagos)
                {
                    // In AddItem mode the semicolon splits the two columns. For example,
                    // cxctp_abrv "R1" and cxctp_desc "RET" give the entry "R1 RET;R1", which shows
                    // "R1 RET" and keeps "R1" for lookup.
                    combo_retiva.AddItem(xy["cxctp_abrv"].ToString()+" "+ xy["cxctp_desc"].ToString()+";"+ xy["cxctp_abrv"].ToString());
                }
                combo_retiva.Splits[0].DisplayColumns[1].Visible = false;
                combo_retiva.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Resets the editor. The number 0 is rejected on save, so a new record must get a number.
        /// </summary>
        private void Limpiar_Campos()
        {
            // With txt_id's format, zero displays as a blank, so the number field looks empty.
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_recargo.Value = 0;
            txt_comision.Value = 0;
            // Index 0 is the blank entry that CargarTipopago adds first.
            combo_retiva.SelectedIndex = 0;
            switch_retfte.Checked = false;
            switch_baseinccom.Checked = false;
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // F4 reaches this through KeyDown in any state, so the state is checked here and a
            // beep signals the refusal.
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            // The number can be typed only for new records. On edit it identifies the record, so
            // it stays locked.
            txt_id.Enabled = true;
            // Clearing runs after txt_id is enabled, so the focus lands on an empty, editable
            // number.
            Limpiar_Campos();
            txt_id.Focus();
            cmd_grabar.Enabled = true;
        }

        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            // Row 0 is the header, so a data row must be selected.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                // Save stays disabled until the record has loaded. If the call is not valid the
                // form remains in consulta.
                cmd_grabar.Enabled = false;
                try
                {
                    // Cleared before the request, so a partial fill never mixes with values from
                    // an earlier edit.
                    Limpiar_Campos();
                    // The record is fetched again by its number instead of being read from the
                    // grid row, so every field comes from the service.
                    int id = Mycls.toint(grid_lista[grid_lista.Row, "ban_numero"]);
                    mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_mant_instituciones_get", "tipo=TCR&id=" + id.ToString());
                    if (x.valido)
                    {
                        var dat = JsonConvert.DeserializeObject<SamServer.mod_cxc_bancos>(x.content);
                        txt_id.Value = id;
                        txt_descripcion.Text = dat.ban_descripcion;
                        txt_recargo.Value = dat.ban_prcint;
                        txt_comision.Value = dat.ban_comision;
                        // Matches the stored abbreviation against hidden column 1.
                        combo_retiva.SelectedIndex = combo_retiva.FindStringExact(dat.ban_abreviacion, 0, 1);
                        // The service stores each flag as an integer, and only 1 turns the switch
                        // on.
                        switch_baseinccom.Checked = dat.ban_base_inc_com == 1;
                        switch_retfte.Checked = dat.ban_ret_fte == 1;
                        m_estado = e_estado.e_estado_modificar;
                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        // The number is locked because it identifies the record being updated.
                        txt_id.Enabled = false;
                        txt_descripcion.Focus();
                        cmd_grabar.Enabled = true;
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
            // Runs on every path, including the beep branch where Start was never called.
            loadcircle.Stop();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta)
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
                    // The number is read before the confirmation, and the description appears in
                    // the question.
                    int IdBanco = Mycls.toint(grid_lista[grid_lista.Row, "ban_numero"]);
                    // Answering no leaves the grid and the service untouched.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "ban_descripcion"].ToString() + "?"))
                    {
                        // No body is posted, and the record is identified only by tipo and id in
                        // the query.
                        mod_apiresp x = await clscom.Api_Post(null, "srv_cxc", "cxc_mant_instituciones_del", "tipo=TCR&id=" + IdBanco.ToString());
                        if (x.valido)
                        {
                            // The row is removed locally instead of reloading the list, so the
                            // current filter and position are kept.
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
            loadcircle.Stop();
        }

        /// <summary>
        /// Validates the number and description, builds the record and posts it. esnuevo tells the
        /// service whether to insert or update. Only on success does the form return to the list.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Zero is the value Limpiar_Campos leaves, so a record can't be saved without a
            // number.
            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgerror("Debe ingresar una identificación/número.");
                txt_id.Focus();
                return;
            }
            // Trim makes a description of only spaces count as empty.
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }
            loadcircle.Start();
            try
            {
                SamServer.mod_cxc_bancos d = new SamServer.mod_cxc_bancos();
                // The type is fixed to TCR, matching the list, get and delete calls.
                d.ban_tipo = "TCR";
                d.ban_numero = Mycls.toint(txt_id.Value);
                d.ban_descripcion = (txt_descripcion.Text);
                d.ban_prcint = Mycls.todec(txt_recargo.Value);
                d.ban_comision = Mycls.todec(txt_comision.Value);
                // Column 1 of the chosen entry. The blank entry yields "", which leaves
                // ban_ret_iva unset below.
                d.ban_abreviacion = combo_retiva.Columns[1].CellValue(combo_retiva.SelectedIndex).ToString();
                d.ban_base_inc_com = (switch_baseinccom.Checked==true?1:0);
                d.ban_ret_fte = (switch_retfte.Checked == true ? 1 : 0);
                // VAT withholding is flagged only when a payment type is chosen. For example, ""
                // leaves ban_ret_iva unset, while any abbreviation sets it to 1.
                if (d.ban_abreviacion != "")
                {
                    d.ban_ret_iva = 1;
                }
                // esnuevo is "1" only in crear. In modificar it is "0", so the same number updates
                // the existing record.
                mod_apiresp xy = await clscom.Api_Post(d, "srv_cxc", "cxc_mant_instituciones_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (xy.valido)
                {
                    // Not awaited, so the list reloads while the panels switch back. recordarrow
                    // keeps the user near the edited row.
                    GridLista_Cargar(true);
                    // The state is set back to consulta while the reload started above is still
                    // running.
                    m_estado = e_estado.e_estado_consulta;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // After a rejected save the editor stays open with the entered values.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Nothing is sent, and the entered values are discarded by Limpiar_Campos.
            m_estado = e_estado.e_estado_consulta;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// The grid acts as a type-ahead search box. Typed characters go upper-cased into
        /// txt_buscar, Backspace removes the last one, and Enter queries the service. The first
        /// change after a load empties the grid so stale rows aren't shown for an unsent filter.
        /// </summary>
        private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The char code is compared against Keys values: Back is 8, Enter is 13 and Escape is
            // 27.
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                // The grid is emptied only on the first change after a load, while pendiente is
                // still false.
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;
                // Example: "ABC" becomes "AB". A one-character buffer becomes "". An empty buffer
                // stays empty, but it still clears the grid and sets pendiente.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente)
            {
                // GridLista_Cargar already clears pendiente when it starts. Setting it here as
                // well keeps the flag false once the call is under way.
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && !pendiente)
            {
            }
            else if (tecla == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }
                // Example: typing "v" and then "i" gives "VI". The designer also gives txt_buscar
                // upper-case casing.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Every key is consumed so the grid's own AutoSearch and Enter handling never act on
            // it.
            e.Handled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared KeyDown handler for the number, description, percentage and combo inputs. It
            // passes true as the third argument.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {
            
        }

        /// <summary>
        /// Allows only the digits 0 to 9 and Backspace (8). All other characters are dropped.
        /// </summary>
        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 48 to 57 are the codes of the characters '0' to '9'.
            if ((e.KeyChar < 48 || e.KeyChar > 57))
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void switch_firmado_KeyDown(object sender, KeyEventArgs e)
        {
            // The switches use the Enter-only variant of the key processing, unlike the text
            // inputs.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Standard dispose, which releases the designer container when the form is disposed.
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
        /// Designer layout: panel_lista (335 pixels) and panel_datos (234 pixels) dock to the top,
        /// and panel_comandos (44 pixels) docks to the bottom. panel_datos and cmd_grabar start
        /// hidden or disabled, and Load then fixes the height at 415. KeyPreview routes shortcuts
        /// to the form first. The grid can't be edited and selects by row range. txt_recargo and
        /// txt_comision have a DataType of short, while their display format shows two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_mant_emisorastarj));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.switch_retfte = new tormerix.sam_switch();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_comision = new C1.Win.C1Input.C1NumericEdit();
            this.combo_retiva = new C1.Win.C1List.C1Combo();
            this.switch_baseinccom = new tormerix.sam_switch();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_recargo = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_retiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_recargo)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(391, 0);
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
            this.panel_comandos.Size = new System.Drawing.Size(454, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.cmd_eliminar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(355, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 10;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.panel_datos.Controls.Add(this.switch_retfte);
            this.panel_datos.Controls.Add(this.label3);
            this.panel_datos.Controls.Add(this.txt_comision);
            this.panel_datos.Controls.Add(this.combo_retiva);
            this.panel_datos.Controls.Add(this.switch_baseinccom);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.txt_recargo);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(454, 234);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // switch_retfte
            // 
            this.switch_retfte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_retfte.Location = new System.Drawing.Point(144, 106);
            this.switch_retfte.Name = "switch_retfte";
            this.switch_retfte.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_retfte.TextOff = "NO";
            this.switch_retfte.OffTextColor = System.Drawing.Color.Gray;
            this.switch_retfte.OnBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.switch_retfte.TextOn = "SI";
            this.switch_retfte.OnTextColor = System.Drawing.Color.Black;
            this.switch_retfte.Size = new System.Drawing.Size(52, 20);
            this.switch_retfte.TabIndex = 5;
            this.switch_retfte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.switch_firmado_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(9, 106);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 20);
            this.label3.TabIndex = 379;
            this.label3.Text = "Aplica retención fuente:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_comision
            // 
            this.txt_comision.AcceptsEscape = false;
            this.txt_comision.AutoSize = false;
            this.txt_comision.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_comision.CustomFormat = "0.00";
            this.txt_comision.DataType = typeof(short);
            this.txt_comision.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_comision.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_comision.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_comision.EditFormat.CustomFormat = "#,##0.00";
            this.txt_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_comision.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_comision.Location = new System.Drawing.Point(144, 82);
            this.txt_comision.Margin = new System.Windows.Forms.Padding(2);
            this.txt_comision.MaxLength = 3;
            this.txt_comision.Name = "txt_comision";
            this.txt_comision.NullText = "0";
            this.txt_comision.Size = new System.Drawing.Size(52, 20);
            this.txt_comision.TabIndex = 4;
            this.txt_comision.Tag = null;
            this.txt_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_comision.Value = (short)0;
            this.txt_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_comision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_retiva
            // 
            this.combo_retiva.AllowColMove = false;
            this.combo_retiva.AllowSort = false;
            this.combo_retiva.AutoCompletion = true;
            this.combo_retiva.AutoSize = false;
            this.combo_retiva.Caption = "";
            this.combo_retiva.CaptionHeight = 17;
            this.combo_retiva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_retiva.ColumnCaptionHeight = 17;
            this.combo_retiva.ColumnFooterHeight = 17;
            this.combo_retiva.ColumnHeaders = false;
            this.combo_retiva.ContentHeight = 14;
            this.combo_retiva.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_retiva.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_retiva.EditorBackColor = System.Drawing.Color.White;
            this.combo_retiva.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_retiva.ExtendRightColumn = true;
            this.combo_retiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_retiva.Images.Add((System.Drawing.Image)resources.GetObject("combo_retiva.Images"));
            this.combo_retiva.KeepForeColor = true;
            this.combo_retiva.LimitToList = true;
            this.combo_retiva.Location = new System.Drawing.Point(144, 131);
            this.combo_retiva.Margin = new System.Windows.Forms.Padding(2);
            this.combo_retiva.MatchEntryTimeout = 2000L;
            this.combo_retiva.MaxDropDownItems = 10;
            this.combo_retiva.MaxLength = 32767;
            this.combo_retiva.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_retiva.Name = "combo_retiva";
            this.combo_retiva.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_retiva.Size = new System.Drawing.Size(172, 20);
            this.combo_retiva.SuperBack = true;
            this.combo_retiva.TabIndex = 6;
            this.combo_retiva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_retiva.PropBag = resources.GetString("combo_retiva.PropBag");
            // 
            // switch_baseinccom
            // 
            this.switch_baseinccom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_baseinccom.Location = new System.Drawing.Point(144, 155);
            this.switch_baseinccom.Name = "switch_baseinccom";
            this.switch_baseinccom.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_baseinccom.TextOff = "NO";
            this.switch_baseinccom.OffTextColor = System.Drawing.Color.Gray;
            this.switch_baseinccom.OnBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.switch_baseinccom.TextOn = "SI";
            this.switch_baseinccom.OnTextColor = System.Drawing.Color.Black;
            this.switch_baseinccom.Size = new System.Drawing.Size(52, 20);
            this.switch_baseinccom.TabIndex = 7;
            this.switch_baseinccom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.switch_firmado_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(9, 155);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 20);
            this.label2.TabIndex = 372;
            this.label2.Text = "Base ret. incly. comisión:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_descripcion.Location = new System.Drawing.Point(144, 34);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(273, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CustomFormat = "00;00; ";
            this.txt_id.DisplayFormat.CustomFormat = "00;00;";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_id.EditFormat.CustomFormat = "00;00; ";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_id.Enabled = false;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(144, 10);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 3;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.Size = new System.Drawing.Size(23, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = 0m;
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 20);
            this.label1.TabIndex = 371;
            this.label1.Text = "Número:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_recargo
            // 
            this.txt_recargo.AcceptsEscape = false;
            this.txt_recargo.AutoSize = false;
            this.txt_recargo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_recargo.CustomFormat = "0.00";
            this.txt_recargo.DataType = typeof(short);
            this.txt_recargo.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_recargo.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_recargo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_recargo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_recargo.EditFormat.CustomFormat = "#,##0.00";
            this.txt_recargo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_recargo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_recargo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_recargo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_recargo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_recargo.Location = new System.Drawing.Point(144, 58);
            this.txt_recargo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_recargo.MaxLength = 3;
            this.txt_recargo.Name = "txt_recargo";
            this.txt_recargo.NullText = "0";
            this.txt_recargo.Size = new System.Drawing.Size(52, 20);
            this.txt_recargo.TabIndex = 3;
            this.txt_recargo.Tag = null;
            this.txt_recargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_recargo.Value = (short)0;
            this.txt_recargo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_recargo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_recargo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(268, 192);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(99, 192);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 8;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label14.Location = new System.Drawing.Point(9, 131);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(128, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Retención IVA:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label11.Location = new System.Drawing.Point(9, 34);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(128, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Descripción:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(9, 58);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(128, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "% Recargo:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(9, 82);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(128, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "% Comisión:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(454, 335);
            this.panel_lista.TabIndex = 191;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(445, 299);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cxc_mant_emisorastarj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 715);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_mant_emisorastarj";
            this.ShowInTaskbar = false;
            this.Text = "Clientes: Emisoras de tarjetas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_comision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_retiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_recargo)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
