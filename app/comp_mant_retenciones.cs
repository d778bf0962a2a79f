/*
 * Shows purchase withholding records from a local server API in a grid, and lets the user create,
 * edit and delete them in a separate data panel. Load restores the window position and styles the
 * grid. Shown fills the type combo, starts the first list load and only then enables the search
 * timer. Characters typed in the grid build a search string, and the timer turns it into a reload
 * once typing pauses, while m_cargando keeps loads from overlapping. Edit and delete address a
 * record by type letter, code and validity date; save posts the whole record, and m_estado decides
 * whether it inserts or updates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Maintenance form for purchase withholdings. The list panel and the data panel are never
    /// shown together, and m_estado records which one is active: Normal for the list, Nuevo or
    /// Editando for the data panel.
    /// </summary>
    public class comp_mant_retenciones : Form
    {
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal Panel panel_comandos;
        internal Panel panel_datos;
        internal Label Label14;
        internal Label Label11;
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal C1.Win.C1Input.C1TextBox txt_codigo;
        internal Label Label8;
        internal Label Label7;
        internal Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal Label label1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha_vencimiento;
        internal Label label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha_validez;
        internal tormerix.sam_switch switch_modificar;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        tormerix.sam_button cmd_grabar;
        tormerix.sam_button cmd_cancelar;
        tormerix.sam_button cmd_salir;
        tormerix.sam_button cmd_eliminar;
        tormerix.sam_button cmd_modificar;
        tormerix.sam_button cmd_nuevo;
        /// <summary>
        /// Holds e_estado_none while the list is shown, e_estado_crear for a new record and
        /// e_estado_modificar for an edit. New, modify and delete beep unless it is e_estado_none,
        /// and save reads it to choose insert or update.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// True from the start to the end of GridLista_Cargar; both GridLista_Cargar and the timer
        /// tick check it before loading.
        /// </summary>
        bool m_cargando;
        /// <summary>
        /// Cleared by the first key typed in the grid, so that key replaces whatever txt_buscar
        /// showed instead of appending to it.
        /// </summary>
        bool m_resetsearch = true;
        /// <summary>
        /// Search text of the last load started; the timer compares it with txt_buscar to decide
        /// whether a new load is needed.
        /// </summary>
        string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last search key typed in the grid; until a key is typed it stays at
        /// DateTime.MinValue.
        /// </summary>
        DateTime m_lastseach_time;
        /// <summary>
        /// Gets its interval and handler in Load and is enabled only in Shown, so it cannot tick
        /// before the first load has started.
        /// </summary>
        Timer m_timer_search = new Timer();
        /// <summary>
        /// Shared client for every server call and for the error and confirmation dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        
        public comp_mant_retenciones()
        {
            InitializeComponent();
        }

        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            // The spinner stays stopped until a request runs, and it moves from its designer
            // position to the top edge.
            loadcircle.Stop(); loadcircle.Top = 0;
            // The stored position is restored per user, keyed by the form name; the current values
            // are the fallback. The height is fixed regardless.
            this.Left = sam3_core.GetSettingUsrInt(this.Name,"left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 480; 
            // These settings replace the designer's 19-pixel rows, RowRange selection and Never
            // highlight. The result is single-row selection, always highlighted, marked only by
            // gray borders because both fills are transparent until AfterRowColChange sets them.
            grid_lista.Rows.MaxSize = 21; grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always; grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent; 
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double; 
            grid_lista.Styles.Focus.Border.Width = 1; 
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double; 
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal; 
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
            // Starting in list mode lets F4, F6 and F3 work and makes Escape close the form.
            m_estado = e_estado.e_estado_none;
            m_timer_search .Interval = sam3_core.m_searchinterval;
            // The handler is attached once here; the timer then runs until FormClosing or Escape
            // in the grid disables it.
            m_timer_search.Tick += m_timer_search_Tick;
        }

        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            // The load is async and not awaited, so the timer is enabled while it runs. The tick
            // still does nothing, because m_cargando is set and m_lastsearch_string already equals
            // the search text.
            CargarVariosCombos(); GridLista_Cargar(false); m_timer_search.Enabled = true;
        }

        /// <summary>
        /// Position is saved only when the window is not minimized, because a minimized window
        /// reports coordinates that would place it off screen when restored.
        /// </summary>
        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Escape is ignored while a grid cell editor is open. Otherwise it cancels the current
        /// edit, or closes the form when in the list. In the list, F11 reloads; in edit mode it
        /// saves.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key is acted on only with no modifier held; marking it handled and suppressed
            // keeps the focused control from also reacting.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true; e.Handled = true;
                    if (m_estado == e_estado.e_estado_none) { cmd_salir.PerformClick(); }
                    else { cmd_cancelar.PerformClick(); }
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                // F4, F6 and F3 press the command buttons, whose handlers beep unless the form is
                // in list mode.
                e.SuppressKeyPress = true; e.Handled = true; cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true; cmd_modificar.PerformClick();                
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                if (m_estado == e_estado.e_estado_none) { GridLista_Cargar(false); }
                else { cmd_grabar.PerformClick(); }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true; cmd_eliminar.PerformClick();                
            }
        }

        /// <summary>
        /// Reloads the list from the server with the current search text. m_cargando stops
        /// overlapping loads, whether they come from the timer, F11 or a save, so a request made
        /// while a load is running is dropped. With recordarrow set, the previous scroll position
        /// and selected row are restored when they still fit in the new row count.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {                        
            if (m_cargando == false)
            {
                // Modify and delete are disabled during the load so they cannot act on a grid
                // whose rows are being replaced.
                m_cargando = true; loadcircle.Start(); 
                cmd_modificar.Enabled = false; cmd_eliminar.Enabled = false;
                try
                {
                    // Row and top row are captured before DataSource is replaced, so they can be
                    // restored afterwards.
                    int lastrow = grid_lista.Row; int lasttoprow = grid_lista.TopRow;
                    // The text is stored before the request, so the search timer does not fire
                    // again for the same text while this load is in flight.
                    m_lastsearch_string = txt_buscar.Text; 
                    // The text is URL-escaped, so spaces or "&" in the search cannot break the
                    // query string; an empty search sends "buscar=".
                    string get_params = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    mod_apiresp x_api_resp = await clscom.Api_Get("srv_comp", "comp_mant_retenciones_lista", get_params, true, e_servidor.local);
                    // When valido is false nothing happens here, and the grid keeps its previous
                    // rows.
                    if (x_api_resp.valido)
                    {
                        // The response is a JSON object whose "comp_retenciones" member holds the
                        // table. If that member is missing, the indexer yields null and ToString
                        // throws; the catch below reports it and the grid is left unchanged.
                        JObject j = JsonConvert.DeserializeObject<JObject>(x_api_resp.content);
                        grid_lista.DataSource  = JsonConvert.DeserializeObject<DataTable>(j["comp_retenciones"].ToString());
                        if (recordarrow)
                        {
                            // Values of 1 or less are skipped, because row 0 is the header and row
                            // 1 is already the default position.
                            if (lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count) { this.grid_lista.TopRow = lasttoprow; }
                            if (lastrow > 1 && lastrow < this.grid_lista.Rows.Count) { this.grid_lista.Row = lastrow; }
                        }                        
                        // With at least one data row, the cursor moves to the first column.
                        if (this.grid_lista.Rows.Count > 1) { this.grid_lista.Col = 0; }
                        // The rows now on screen are coloured directly, so new data is coloured
                        // without waiting for the user to scroll.
                        AfterScroll();
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "",""); }
                // The spinner stops and m_cargando clears after both success and a caught
                // exception, so a failed load never blocks later ones.
                loadcircle.Stop(); 
                // Modify and delete are always re-enabled here, even after a failed response or an
                // exception.
                cmd_modificar.Enabled = true; cmd_eliminar.Enabled = true;
                m_cargando = false;
            }
        }

        private void CargarVariosCombos()
        {
            // Clearing first means a repeated call does not duplicate the two items.
            combo_tipo.ClearItems(); 
            // Each item holds display text and a code; the code column is hidden. Only the item's
            // index is read back.
            combo_tipo.AddItem("RENTA;0"); combo_tipo.AddItem("IVA;1");
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            // RENTA is the default, matching Limpiar_Campos and the "R" that save sends for any
            // index other than 1.
            combo_tipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets every data-panel field to its empty default: no dates, RENTA, value 0 and switch
        /// off. It runs before a new record, before an edit is loaded, and after save or cancel.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_codigo.Text = "";
            txt_fecha_validez.Value = null; txt_fecha_vencimiento.Value = null;
            combo_tipo.SelectedIndex = 0; txt_descripcion.Text = "";
            txt_valor.Value = 0; switch_modificar.Checked = false;
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // New, modify and delete work only from the list state; in any other state they beep.
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            Limpiar_Campos();
            panel_lista.Visible = false; this.panel_comandos.Visible = false; panel_datos.Visible = true;
            // Code and validity date are enabled because they form the new record's key; the
            // designer and any earlier edit leave them disabled.
            m_estado = e_estado.e_estado_crear; this.txt_codigo.Enabled = true; 
            this.txt_fecha_validez.Enabled = true;
            this.txt_codigo.Focus();
        }

        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            // Row 0 is the header, so a value above 0 means a data row is selected; an empty list
            // only beeps.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus(); loadcircle.Start();
                try
                {
                    // Fields are cleared before the request, so a failed request leaves them empty
                    // while the list stays visible.
                    Limpiar_Campos();
                    // A record is identified by the first letter of its type, its code and its
                    // validity date (yyyy-MM-dd). The delete request sends the same three values.
                    string tipo = grid_lista[grid_lista.Row, "tipo"].ToString().Substring(0, 1);
                    string code = grid_lista[grid_lista.Row, "ret_codigo"].ToString();
                    DateTime vali = Mycls.todate(grid_lista[grid_lista.Row, "validez"]);
                    // For example, a row of type "IVA" with code "R01" sends
                    // tipo=I&code=R01&validez= followed by its date in yyyy-MM-dd. An empty type
                    // string makes Substring throw, and the catch reports it.
                    string urlGetParams = "tipo=" + tipo + "&code=" + code + "&validez=" + vali.ToString("yyyy-MM-dd");
                    mod_apiresp x_api_resp = await clscom.Api_Get("srv_comp", "comp_mant_retenciones_get", urlGetParams, true, e_servidor.local);
                    if (x_api_resp.valido)
                    {
                        mod_comp_retenciones x = JsonConvert.DeserializeObject<mod_comp_retenciones>(x_api_resp.content);
                        this.txt_codigo.Text = x.ret_codigo;
                        this.txt_fecha_validez.Value = x.ret_fvalidez;
                        // An expiry date that is not valid leaves the field null, as set by
                        // Limpiar_Campos.
                        if (Mycls.isdatevalid(x.ret_fhasta)) { this.txt_fecha_vencimiento.Value = x.ret_fhasta; }
                        // The server's "I" maps to combo index 1 (IVA); any other value maps to
                        // index 0 (RENTA). Save does the reverse mapping.
                        this.combo_tipo.SelectedIndex = x.ret_tipo == "I" ? 1 : 0;
                        this.txt_descripcion.Text = x.ret_descripcion;
                        this.txt_valor.Value = x.ret_valor;
                        // Only 1 turns the switch on; save writes back 1 or 0.
                        this.switch_modificar.Checked = x.ret_ingprc == 1;
                        panel_lista.Visible = false; this.panel_comandos.Visible = false; panel_datos.Visible = true;
                        // Code and validity date are part of the record key, so they are locked
                        // while editing an existing record.
                        this.txt_codigo.Enabled = false; this.txt_fecha_validez.Enabled = false;
                        // The mode changes only after the fields are filled and the panel is
                        // shown, so an invalid response or an exception leaves the form in list
                        // mode.
                        m_estado = e_estado.e_estado_modificar;
                        this.txt_fecha_vencimiento.Focus();
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "",""); }
            }
            else { sam3_styles.Beep(); }
            // This runs on every path, including the empty-grid beep where the spinner never
            // started.
            loadcircle.Stop();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            if (grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    // A "no" answer skips the request, but loadcircle.Stop still runs below.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "ret_descripcion"]?.ToString() + "?", ""))
                    {
                        // The key is built exactly as in cmd_modificar_Click, from the same three
                        // columns.
                        string tipo = grid_lista[grid_lista.Row, "tipo"].ToString().Substring(0, 1);
                        string code = grid_lista[grid_lista.Row, "ret_codigo"].ToString();
                        DateTime vali = Mycls.todate(grid_lista[grid_lista.Row, "validez"]);
                        string urlGetParams = "tipo=" + tipo + "&code=" + code + "&validez=" + vali.ToString("yyyy-MM-dd");
                        // The key travels in the query string, and the request body is null.
                        var x_api_resp =  await clscom.Api_Post(null, "srv_comp", "comp_mant_retenciones_delete", urlGetParams, true, e_servidor.local);
                        if (x_api_resp.valido)
                        {
                            // On success only the local row is removed; the list is not reloaded
                            // from the server.
                            this.grid_lista.RemoveItem(this.grid_lista.Row);
                        }
                    }                        
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "","");  }
            }
            else { sam3_styles.Beep(); }
            // Reached after success, a "no" answer, a refused request, an exception or a beep.
            loadcircle.Stop();
        }

        /// <summary>
        /// Requires a code, a description of at least 5 non-blank characters and a valid validity
        /// date. The expiry date is optional and is sent only when valid. esnuevo=1 tells the
        /// server to insert; 0 tells it to update the existing key.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure, focusing that field; they return
            // before the spinner starts.
            if (this.txt_codigo.Text == "") { clscom.msgerror("Código especificado no es válido.",""); this.txt_codigo.Focus(); return; }
            // Trim removes only the ends: "  AB  " becomes "AB", length 2, and is rejected, while
            // "A B C" has length 5 and passes.
            if (this.txt_descripcion.Text.Trim().Length < 5) { clscom.msgexcl("Debe especificar una descripción válida.",""); this.txt_descripcion.Focus(); return; }
            if (Mycls.isdatevalid(this.txt_fecha_validez.Value) == false) { clscom.msgexcl("Debe especificar una fecha de validéz.",""); this.txt_fecha_validez.Focus(); return; }
            {
                // Stays true unless the save succeeds, and decides where focus goes afterwards.
                bool blank = true;
                loadcircle.Start();
                try
                {
                    // The record is built entirely from the panel; ret_fhasta is left unset when
                    // the expiry field is not a valid date.
                    mod_comp_retenciones x = new mod_comp_retenciones();
                    x.ret_codigo = this.txt_codigo.Text;
                    x.ret_fvalidez = Mycls.todate(this.txt_fecha_validez.Value);
                    if (Mycls.isdatevalid(this.txt_fecha_vencimiento.Value)) { x.ret_fhasta = Mycls.todate(this.txt_fecha_vencimiento.Value); }
                    x.ret_tipo = (this.combo_tipo.SelectedIndex == 1 ? "I" : "R");
                    x.ret_descripcion = this.txt_descripcion.Text;
                    x.ret_valor = Mycls.todec(this.txt_valor.Value);
                    x.ret_ingprc = (this.switch_modificar.Checked ? 1 : 0);
                    // After F4, m_estado is e_estado_crear and the query is "esnuevo=1"; after F6
                    // it is e_estado_modificar and the query is "esnuevo=0".
                    mod_apiresp x_api_resp = await clscom.Api_Post(x, "srv_comp", "comp_mant_retenciones_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                    if (x_api_resp.valido)
                    {
                        // GridLista_Cargar is not awaited, so the panels switch back to the list
                        // while the reload is still running.
                        GridLista_Cargar(true);
                        // Mode and fields are reset after the reload has been started;
                        // GridLista_Cargar checks only m_cargando, not m_estado.
                        m_estado = e_estado.e_estado_none; Limpiar_Campos();
                        panel_datos.Visible = false; panel_lista.Visible = true; panel_comandos.Visible = true;
                        grid_lista.Focus(); blank = false;
                    }
                    
                    // When the server rejects the save, the form stays in edit mode and focus
                    // returns to the type combo.
                    if(blank) { combo_tipo.Focus(); }                    
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "","");  }
            }
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Cancel discards the panel's values without a server call and returns to list mode.
            // Escape triggers it outside list mode.
            m_estado = e_estado.e_estado_none; Limpiar_Campos();
            panel_datos.Visible = false; panel_lista.Visible = true; panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Keys typed in the grid build the search text in the read-only txt_buscar box, in upper
        /// case; the timer then runs the search. Escape closes the form, and Enter is swallowed.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared as a number. Backspace, Enter and Escape have character codes 8,
            // 13 and 27, the same values as Keys.Back, Keys.Enter and Keys.Escape.
            int sKeyAscii = e.KeyChar;
            if (sKeyAscii == (int)Keys.Back)
            {
                e.Handled = true;
                // On the first key after the form opens, m_resetsearch clears any previous text
                // before editing starts. It is never set back to true, so this happens only once.
                if (m_resetsearch) { txt_buscar.Text = ""; txt_buscar.BackColor = Color.FromArgb(255, 255, 254); txt_buscar.DisabledForeColor = Color.Black; m_resetsearch = false; }
                else 
                {
                    // Drops the last character; an empty box stays empty.
                    if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, (txt_buscar.Text.Length - 1)); }
                    else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
                }    
                // Each key refreshes the timestamp, so the timer waits for a pause after the
                // latest key.
                m_lastseach_time = DateTime.Now;            
            }
            else if (sKeyAscii == (int)Keys.Enter) { e.Handled = true; return; }
            else if(sKeyAscii == (int)Keys.Escape) { m_timer_search.Enabled = false; e.Handled=true; cmd_salir.PerformClick(); return; }
            else 
            { 
                e.Handled = true;
                if (m_resetsearch) {  txt_buscar.Text = ""; txt_buscar.BackColor = Color.FromArgb(255, 255, 254); txt_buscar.DisabledForeColor = Color.Black; m_resetsearch = false; }
                // For example, typing "r" then "e" quickly leaves "RE", followed by a single load
                // with buscar=RE.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which stops the timer, then FormClosed, which saves the
            // position.
            this.Close();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
           
        }

        private void GridLista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Each scroll colours the rows that have just come into view.
            AfterScroll();
        }

        /// <summary>
        /// Colours grid rows from their "vencimiento" date. With row 0 it covers only the rows
        /// currently on screen, from TopRow to BottomRow; otherwise it covers just the given row. A
        /// row with no valid date, or a date of today or later, gets a blue foreground; an earlier
        /// date gets black. Rows never scrolled into view keep no colour until they are scrolled
        /// to.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // TopRow and BottomRow stay at 0 or below while the grid has no data rows, so an empty
            // list colours nothing.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // With TopRow 5 and BottomRow 20, rows 5 to 20 are coloured; AfterScroll(12)
                // colours row 12 alone.
                for (int x = (row == 0 ? grid_lista.TopRow : row); x <= (row == 0 ? grid_lista.BottomRow : row); x++)
                {
                    DateTime fecven = Mycls.todate(this.grid_lista[x, "vencimiento"]);
                    // isdatevalid is tested first, so the comparison with today decides only for
                    // valid dates. The comparison uses today's date part, so a row expiring today
                    // is still blue.
                    if (Mycls.isdatevalid(this.grid_lista[x, "vencimiento"]) == false || fecven >= System.DateTime.Now.Date)
                    {
                        // StyleNew gives the row its own style, which AfterRowColChange reads back
                        // for the selection colours.
                        this.grid_lista.Rows[x].StyleNew.BackColor = Color.White; this.grid_lista.Rows[x].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    else
                    {
                        this.grid_lista.Rows[x].StyleNew.BackColor = Color.White; this.grid_lista.Rows[x].StyleNew.ForeColor = Color.Black;
                    }
                }
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Hands keys from the data-panel editors to sam3_core.KeysProcessEvent; the switch
            // uses the Enter-only variant below.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The grid stays view-only even if an editor is created.
            if (grid_lista.Editor is System.Windows.Forms.TextBox) { (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true; }
        }

        /// <summary>
        /// Runs only when the row changes, not the column.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the header, and selecting it never changes the selection styles.
                if (e.NewRange.r1 > 0)
                {
                    // A row reached by keyboard at the edge of the view may not have been coloured
                    // by AfterScroll yet, so it is coloured here first.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow) { AfterScroll(e.NewRange.r1); }
                    // The Focus and Highlight styles take the row's own colours, so a selected row
                    // keeps its blue or black text instead of the grid's selection colour.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// Stopping the timer here prevents a tick from starting a load while the form closes.
        /// </summary>
        private void comp_mant_retenciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_timer_search.Enabled = false;
        }

        /// <summary>
        /// Debounce for the type-ahead search. It reloads only when no key has been pressed for
        /// sam3_core.m_searchloadtime ms and the text differs from the last searched text. For
        /// example, with a value of 500, typing "IV" quickly triggers one load, about 500 ms after
        /// the "V".
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            // A tick during a load does nothing; the same test runs again on a later tick once
            // m_cargando clears.
            if (m_cargando == false)
            {
                if (((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)) { this.GridLista_Cargar(false); }                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler. The data panel starts hidden, and
        /// code and validity date start disabled. txt_buscar is disabled, so it only displays text
        /// typed into the grid. KeyPreview lets the form's KeyDown see keys before the focused
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_mant_retenciones));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.switch_modificar = new tormerix.sam_switch();
            this.txt_fecha_vencimiento = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_fecha_validez = new C1.Win.C1Input.C1DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.txt_codigo = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_vencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_validez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(833, 623);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(47, 42);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_salir);
            this.panel_comandos.Dock = DockStyle.Bottom;
            this.panel_comandos.Location = new Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new Size(885, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_eliminar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new Point(200, 5);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new Size(94, 32);
            this.cmd_eliminar.TabIndex = 378;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_modificar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new Point(102, 5);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new Size(94, 32);
            this.cmd_modificar.TabIndex = 377;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_nuevo.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new Point(4, 5);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new Size(94, 32);
            this.cmd_nuevo.TabIndex = 376;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_salir.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new Point(789, 5);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new Size(90, 32);
            this.cmd_salir.TabIndex = 371;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new EventHandler(this.cmd_close_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.txt_valor);
            this.panel_datos.Controls.Add(this.switch_modificar);
            this.panel_datos.Controls.Add(this.txt_fecha_vencimiento);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.txt_fecha_validez);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.txt_codigo);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = DockStyle.Top;
            this.panel_datos.Location = new Point(0, 396);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new Size(885, 228);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new Point(162, 174);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Size = new Size(94, 32);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new Point(351, 174);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new Size(94, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = Color.White;
            this.txt_valor.CustomFormat = "0";
            this.txt_valor.DisplayFormat.CustomFormat = "###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_valor.EditFormat.CustomFormat = "#,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_valor.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new Padding(0);
            this.txt_valor.Location = new Point(117, 104);
            this.txt_valor.Margin = new Padding(2);
            this.txt_valor.MaxLength = 9;
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new Size(66, 20);
            this.txt_valor.TabIndex = 6;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // switch_modificar
            // 
            this.switch_modificar.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.switch_modificar.Location = new Point(117, 128);
            this.switch_modificar.Name = "switch_modificar";
            this.switch_modificar.OffBackColor = SystemColors.Control;
            this.switch_modificar.TextOff = "NO";
            this.switch_modificar.OffTextColor = Color.Gray;
            this.switch_modificar.OnBackColor = Color.FromArgb(128, 255, 128);
            this.switch_modificar.TextOn = "SI";
            this.switch_modificar.OnTextColor = Color.Black;
            this.switch_modificar.Size = new Size(52, 20);
            this.switch_modificar.TabIndex = 7;
            this.switch_modificar.KeyDown += new KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // txt_fecha_vencimiento
            // 
            this.txt_fecha_vencimiento.AutoSize = false;
            this.txt_fecha_vencimiento.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_fecha_vencimiento.Calendar.DayNameLength = 1;
            this.txt_fecha_vencimiento.DisabledForeColor = Color.Black;
            this.txt_fecha_vencimiento.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_vencimiento.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha_vencimiento.EditMask = "##/##/####";
            this.txt_fecha_vencimiento.ExitOnLastChar = true;
            this.txt_fecha_vencimiento.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_vencimiento.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_vencimiento.ImagePadding = new Padding(0);
            this.txt_fecha_vencimiento.Location = new Point(381, 31);
            this.txt_fecha_vencimiento.Margin = new Padding(2);
            this.txt_fecha_vencimiento.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_vencimiento.Name = "txt_fecha_vencimiento";
            this.txt_fecha_vencimiento.Size = new Size(90, 20);
            this.txt_fecha_vencimiento.TabIndex = 3;
            this.txt_fecha_vencimiento.Tag = null;
            this.txt_fecha_vencimiento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha_vencimiento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha_vencimiento.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(272, 31);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 20);
            this.label2.TabIndex = 374;
            this.label2.Text = "Fecha vencimiento:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fecha_validez
            // 
            this.txt_fecha_validez.AutoSize = false;
            this.txt_fecha_validez.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_fecha_validez.Calendar.DayNameLength = 1;
            this.txt_fecha_validez.DisabledForeColor = Color.Black;
            this.txt_fecha_validez.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_validez.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha_validez.EditMask = "##/##/####";
            this.txt_fecha_validez.Enabled = false;
            this.txt_fecha_validez.ExitOnLastChar = true;
            this.txt_fecha_validez.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_validez.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_validez.ImagePadding = new Padding(0);
            this.txt_fecha_validez.Location = new Point(117, 31);
            this.txt_fecha_validez.Margin = new Padding(2);
            this.txt_fecha_validez.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_validez.Name = "txt_fecha_validez";
            this.txt_fecha_validez.Size = new Size(90, 20);
            this.txt_fecha_validez.TabIndex = 2;
            this.txt_fecha_validez.Tag = null;
            this.txt_fecha_validez.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha_validez.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha_validez.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(9, 31);
            this.label1.Margin = new Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 20);
            this.label1.TabIndex = 372;
            this.label1.Text = "Fecha validez:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = BorderStyle.Fixed3D;
            this.Label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new Point(9, 104);
            this.Label14.Margin = new Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Valor %:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = BorderStyle.Fixed3D;
            this.Label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new Point(9, 55);
            this.Label11.Margin = new Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(104, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Tipo retención:";
            this.Label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoDropDown = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 0;
            this.combo_tipo.CharacterCasing = CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = Color.Empty;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.ItemHeight = 15;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new Point(117, 56);
            this.combo_tipo.Margin = new Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = Color.DarkGray;
            this.combo_tipo.Size = new Size(110, 20);
            this.combo_tipo.TabIndex = 4;
            this.combo_tipo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_codigo
            // 
            this.txt_codigo.AcceptsEscape = false;
            this.txt_codigo.AutoSize = false;
            this.txt_codigo.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_codigo.CharacterCasing = CharacterCasing.Upper;
            this.txt_codigo.DisabledForeColor = Color.Black;
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new Point(117, 7);
            this.txt_codigo.Margin = new Padding(2);
            this.txt_codigo.MaxLength = 20;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.NumericInput = false;
            this.txt_codigo.Size = new Size(107, 20);
            this.txt_codigo.TabIndex = 1;
            this.txt_codigo.Tag = null;
            this.txt_codigo.TextDetached = true;
            this.txt_codigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_codigo.WordWrap = false;
            this.txt_codigo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = BorderStyle.Fixed3D;
            this.Label8.Location = new Point(9, 7);
            this.Label8.Margin = new Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(104, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new Point(9, 80);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(104, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new Point(9, 128);
            this.Label3.Margin = new Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(104, 20);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Permite mod. prc:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = Color.White;
            this.txt_descripcion.CharacterCasing = CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new Point(117, 80);
            this.txt_descripcion.Margin = new Padding(2);
            this.txt_descripcion.MaxLength = 120;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new Size(700, 20);
            this.txt_descripcion.TabIndex = 5;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = DockStyle.Top;
            this.panel_lista.Location = new Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new Size(885, 396);
            this.panel_lista.TabIndex = 191;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new Point(5, 4);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(326, 24);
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
            this.grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(4, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new Size(874, 360);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // comp_mant_retenciones
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(885, 715);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_mant_retenciones";
            this.ShowInTaskbar = false;
            this.Text = "Compras: Mantenimiento de retenciones";
            this.FormClosing += new FormClosingEventHandler(this.comp_mant_retenciones_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_vencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_validez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
