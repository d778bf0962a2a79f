/*
 * A user-maintenance form that lists users from the server in a grid and switches to a data panel
 * to create or edit one, including a temporary password, a linked employee and notification
 * switches. After the first paint, Shown calls the init endpoint, loads the list and starts the
 * search timer. Keystrokes in the grid build the search text, and the timer reloads the list once
 * typing pauses. m_cargando keeps loads from overlapping. m_estado decides which panel is shown
 * and which shortcut keys apply: cmd_nuevo and cmd_modificar leave the none state, and
 * cmd_cancelar or a successful cmd_grabar return to it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static sam3_api.sam3_core;
using brilevia;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using System.Data.Common;
using System.Threading;
using SamServer;
using System.Speech.Synthesis;

namespace sam3_api
{
    public partial class sist_mant_usuarios : Form
    {
        /// <summary>
        /// Current edit mode. None means the list is showing; crear and modificar mean the data
        /// panel is open. Most function-key shortcuts in the KeyDown handler check it.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// When true, the next search keystroke starts a new search text instead of extending the
        /// old one. The row-change handler sets it after the user moves through the grid.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Search text sent with the last list request. The timer compares it with txt_buscar so it
        /// reloads only when the text has changed.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// True while a list request is in flight. It blocks a second GridLista_Cargar, timer
        /// reloads, and search-box resets in the row-change handler.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Time of the last search keystroke. The timer waits until sam3_core.m_searchloadtime
        /// milliseconds have passed since then.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// Set by the send-password button. After a successful save, cmd_grabar then asks the
        /// server to email the temporary password.
        /// </summary>
        private bool m_enviarclave = false;
        /// <summary>
        /// E-mail loaded by cmd_modificar. cmd_grabar validates the e-mail format only when the
        /// field differs from this value.
        /// </summary>
        private string m_correoactual = "";
        /// <summary>
        /// Polling timer that drives incremental search. Load sets its interval, Shown enables it,
        /// and FormClosing and the grid's Escape key disable it.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        private sam3_apiclass clscom = new sam3_apiclass();
        public sist_mant_usuarios()
        {
            InitializeComponent();
        }
        private void sist_mant_sucursales_Load(object sender, EventArgs e)
        {
            this.loadcircle.Top = 0;
            this.loadcircle.Stop();
            // Restores the window position saved per user by FormClosed, keeping the current value
            // as the default.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 463;
            // Both panels are docked Fill, so whichever one is visible takes the whole client
            // area. The designer starts panel_datos hidden, so the list shows first.
            this.panel_lista.Dock = DockStyle.Fill;
            this.panel_datos.Dock = DockStyle.Fill;
            m_estado = e_estado.e_estado_none;
            // The New button is shown to administrators and supervisors; the F4 shortcut also
            // requires it to be visible.
            this.cmd_nuevo.Visible = ((sam3_core.m_usersession.usuario_administrador == 1 || sam3_core.m_usersession.usuario_supervisor == 1) ? true : false);
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent highlight and focus backgrounds, plus the border styles below, make the
            // selected row show as a grey border. Its colors are replaced per row in
            // grid_lista_AfterRowColChange.
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;
            // The timer only gets its interval and handler here; it stays disabled until Shown has
            // done the first load.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }
        private async void sist_mant_sucursales_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            this.loadcircle.Start();
            try
            {
                // Init call made before the first list load. The list is loaded even if this call
                // fails, because errors are caught and execution continues.
                mod_apiresp x = await clscom.Api_Get("srv_app", "sist_mant_usuarios_init", "", true);
                if (x.valido)
                {
                    JObject param = JsonConvert.DeserializeObject<JObject>(x.content);
                }
            }
            catch (Exception x)
            {
                clscom.msgerror_ex(x, "", "");
            }
            this.loadcircle.Stop();

            // The first load does not restore a row position, because none exists yet.
            GridLista_Cargar(false);
            m_timer_search.Enabled = true;
        }                
        private void sist_mant_sucursales_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved only when the window is not minimized, so a minimized window's
            // position is not stored and restored on the next open.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void sist_mant_sucursales_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. Escape is acted
            // on only when no grid cell editor is open: it closes the form from the list and
            // cancels from the data panel.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (this.grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (m_estado == e_estado.e_estado_none)
                    {
                        cmd_close.PerformClick();
                    }
                    else
                    {
                        cmd_cancelar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none && cmd_nuevo.Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_permisos.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_sucursales.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && m_estado != e_estado.e_estado_none)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado != e_estado.e_estado_none)
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                GridLista_Cargar(false);
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }        
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // Reloads only when no load is running, the idle time has passed, and the text
                // changed. For instance, with a threshold of 500 ms and a last keystroke 300 ms
                // ago, the tick does nothing and the next tick checks again.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar(false);
                }
            }
        }
        /// <summary>
        /// Fetches the user list filtered by the search text and binds the "mant_usuarios" table to
        /// the grid. It is async void, so callers do not wait for it; m_cargando makes overlapping
        /// calls return at once.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            if (!m_cargando)
            {
                // Set before the first await so timer ticks and repeated calls during the request
                // skip loading.
                m_cargando = true;                
                this.loadcircle.Start();
                // Position is captured before the rebind so it can be restored when recordarrow is
                // true.
                int lastrow = this.grid_lista.Row;
                int lasttoprow = this.grid_lista.TopRow;
                // Recorded before the request, so text typed while the request runs still differs
                // and triggers another timer reload.
                m_lastsearch_string = txt_buscar.Text;
                try
                {
                // The search text is URL-escaped because it goes into the query string.
                mod_apiresp x = await clscom.Api_Get("srv_app", "sist_mant_usuarios_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true);
                if (x.valido == true)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                    grid_lista.DataSource = ds.Tables["mant_usuarios"];
                    if (recordarrow)
                    {
                        // Row 0 is the header, so only positions inside the new data range are
                        // restored. Example: lastrow 5 with four users gives Rows.Count 5; 5 < 5
                        // fails and the row is left where the rebind put it.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                    // The column is set only when at least one data row exists beyond the header.
                    if (this.grid_lista.Rows.Count > 1)
                    {
                        this.grid_lista.Col = 0;
                    }
                }
                this.grid_lista.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                finally
                {
                // Runs in finally so a failed request or a bad payload still releases m_cargando;
                // otherwise the timer and later loads would never run again.
                this.loadcircle.Stop();
                m_cargando = false;
                }
            }
        }
        /// <summary>
        /// Resets every data-panel field and the temporary-password state before a create, an edit,
        /// a cancel or after a save.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_usuario.Text = "";
            txt_nombre.Text = "";
            txt_correo.Text = "";
            txt_clave.Text = "";
            switch_activo.Checked = false;
            switch_mobile.Checked = false;
            // Tag and Value are both set to 0, so txt_empleado_Validated sees no change and does
            // not search for an employee.
            txt_empleado.Tag = 0;
            txt_empleado.Value = 0;
            txt_empleado_nombre.Text = "";            
            switch_notif_efact.Checked = false;
            switch_notif_inv.Checked = false;
            switch_notif_fact.Checked = false;
            switch_notif_admin.Checked = false;
            label_clavetempinfo.Text = "Las contraseñas temporales tiene una duración de 48 horas, el usuario debe cambiarla apenas ingrese al sistema.";
            panel_clavetemp.Visible = false;
            m_enviarclave = false;
            // Re-enables the send button that cmd_clavetempenviar disables after one use.
            this.cmd_clavetempenviar.Enabled = true;
        }
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            // The handler does anything only for administrators; other users, even if they see the
            // button, get no response.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                // A beep and no action if an edit is already open, so a half-filled form is not
                // wiped.
                if (m_estado != e_estado.e_estado_none)
                {
                    sam3_styles.Beep();
                    return;
                }
                Limpiar_Campos();
                this.panel_lista.Visible = false;
                this.panel_datos.Visible = true;
                m_estado = e_estado.e_estado_crear;
                // The username can be typed only when creating; cmd_modificar disables the field.
                this.txt_usuario.Enabled = true;
                cmd_clavetempgenerar.Visible = true;
                cmd_clavetempenviar.Visible = false;
                // The admin-notification switch is editable by administrators and supervisors; the
                // e-mail field is editable by supervisors only.
                switch_notif_admin.ReadOnly = !(sam3_core.m_usersession.usuario_administrador == 1 || sam3_core.m_usersession.usuario_supervisor == 1);
                this.txt_correo.ReadOnly = !(sam3_core.m_usersession.usuario_supervisor == 1);
                this.txt_usuario.Focus();
            }
        }
        /// <summary>
        /// Loads the selected user from the server into the data panel and enters modificar state.
        /// The panel opens only when the request is valid; otherwise the list stays.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            try
            {                
                // Row 0 is the header, so a data row must be selected.
                if (this.grid_lista.Row > 0)
                {
                    loadcircle.Start();
                    // Fields are cleared before loading so nothing from an earlier edit remains
                    // when the server omits a value.
                    Limpiar_Campos();
                    string usuario = this.grid_lista[this.grid_lista.Row, "user_username"].ToString();
                    mod_apiresp x = await clscom.Api_Get("srv_app", "sist_mant_usuarios_get", "usuario=" + usuario, true);
                    if (x.valido == true)
                    {
                        grp_mant_usuarios userinfo = JsonConvert.DeserializeObject<grp_mant_usuarios>(x.content);
                        txt_usuario.Text = usuario;
                        txt_nombre.Text = userinfo.usuario.user_nombre;
                        txt_correo.Text = userinfo.usuario.user_correo;
                        // Kept so cmd_grabar re-validates the e-mail format only when it was
                        // changed.
                        m_correoactual = userinfo.usuario.user_correo;
                        // Server flags are converted with Mycls.toint, and exactly 1 turns a
                        // switch on; any other value leaves it off.
                        switch_activo.Checked = Mycls.toint(userinfo.usuario.user_activocia) == 1 ? true : false;
                        switch_mobile.Checked = Mycls.toint(userinfo.usuario.usrxcia_mobile) == 1 ? true : false;
                        panel_clavetemp.Visible = false;
                        // The employee is looked up only for numbers above 0. Tag and Value are
                        // set to the same number, so the later Validated event does not search
                        // again.
                        if (userinfo.usuario.user_empleado > 0){
                            txt_empleado.Tag = userinfo.usuario.user_empleado;
                            txt_empleado.Value = userinfo.usuario.user_empleado;
                            mod_rol_empleados_mini x2 = await clscom.Search_Empleado(userinfo.usuario.user_empleado, false, false, 0, true);
                            txt_empleado_nombre.Text = x2.empl_nombre_comp;
                        }
                        switch_notif_efact.Checked = Mycls.toint(userinfo.usuario.usrxcia_notif_efact) == 1 ? true : false;
                        switch_notif_inv.Checked = Mycls.toint(userinfo.usuario.usrxcia_notif_inv) == 1 ? true : false;
                        switch_notif_fact.Checked = Mycls.toint(userinfo.usuario.usrxcia_notif_fact) == 1 ? true : false;
                        switch_notif_admin.Checked = Mycls.toint(userinfo.usuario.usrxcia_notif_admin) == 1 ? true : false;
                        switch_notif_admin.ReadOnly = !(sam3_core.m_usersession.usuario_administrador == 1 || sam3_core.m_usersession.usuario_supervisor == 1);
                        this.txt_correo.ReadOnly = !(sam3_core.m_usersession.usuario_supervisor == 1);
                        this.panel_lista.Visible = false;
                        this.panel_datos.Visible = true;
                        m_estado = e_estado.e_estado_modificar;
                        this.txt_usuario.Enabled = false;
                        cmd_clavetempgenerar.Visible = true;
                        cmd_clavetempenviar.Visible = false;
                        this.txt_nombre.Focus();
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception x)
            {
                clscom.msgerror_ex(x, "", "");
            }
            // Runs on every path, including the row-0 beep and caught errors.
            loadcircle.Stop();
        }            

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            try
            {
                if (this.grid_lista.Row > 0)
                {
                    // Asks for confirmation showing the user's name; the delete request sends the
                    // username.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + this.grid_lista[this.grid_lista.Row, "user_nombre"]?.ToString() + "?", ""))
                    {
                        mod_apiresp x = await clscom.Api_Post(null, "srv_app", "sist_mant_usuarios_eliminar", "usuario=" + this.grid_lista[this.grid_lista.Row, "user_username"].ToString(), true);
                        if (x.valido)
                        {
                            // On success the row is removed locally, without a full reload.
                            grid_lista.RemoveItem(this.grid_lista.Row);
                            return;
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                    return;
                }
            }
            catch (Exception x)
            {
                clscom.msgerror_ex(x, "", "");
            }
        }
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Turns typing on the read-only grid into search text in txt_buscar, which the timer then
        /// sends to the server.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {            
            int keyAscii = e.KeyChar;
            if (keyAscii == (int)Keys.Back) //BACKSPACE
            {                
                e.Handled = true;
                // The first Backspace after moving to another row clears the whole search and
                // makes the box look active again. Later Backspaces remove one character at a
                // time.
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                // Each keystroke restarts the idle wait checked by the timer.
                m_lastseach_time = DateTime.Now;
            }
            else if (keyAscii == (int)Keys.Escape) //ESC
            {
                // The timer is stopped before cancel. From the list, cancel only resets state and
                // refocuses the grid, so searching stays off until the form is reopened.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();                
            }
            else if (keyAscii != (int)Keys.Enter)
            {
                e.Handled = true;
                // Example: the box shows "ANA" and the user has just moved rows; typing 'p'
                // replaces it with "P" instead of making "ANAP".
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Characters are uppercased to match the box's upper-case casing.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimpleSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        private void EventoSimple_Editado(object sender, EventArgs e)
        {
        }
        private void chk_tienda_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }        
        /// <summary>
        /// Leaves any edit without saving: resets the state, clears the fields and shows the list
        /// again. It also runs from Escape in the list, where it only refocuses the grid.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            this.panel_datos.Visible = false;
            this.panel_lista.Visible = true;
            this.grid_lista.Focus();
        }
        /// <summary>
        /// Validates the form, posts the user, optionally requests the password e-mail, and returns
        /// to the refreshed list. If the save fails, the panel stays open.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (txt_usuario.Text.Trim() == "") {
                clscom.msgerror("Ingrese un usuario válido.", "");
                txt_usuario.Focus();
                return;
            }
            if (txt_nombre.Text.Trim() == "")
            {
                clscom.msgerror("Ingrese un nombre válido.", "");
                txt_nombre.Focus();
                return;
            }
            // An empty e-mail is accepted. The format is checked only when the text differs from
            // the one loaded by cmd_modificar.
            if (txt_correo.Text != m_correoactual && txt_correo.Text != "")
            {
                if (!clscom.isEmail(txt_correo.Text)) {
                    clscom.msgerror("Correo especificado no es válido.", "");
                    return;
                }
            }
            this.loadcircle.Start();
            bool procesadook = false;
            try
            {
                grp_mant_usuarios userinfo = new grp_mant_usuarios();
                userinfo.usuario = new mod_mant_usuarios();
                userinfo.usuario.user_username = txt_usuario.Text.Trim();
                userinfo.usuario.user_nombre = txt_nombre.Text.Trim();
                userinfo.usuario.user_correo = txt_correo.Text.Trim();
                // An empty string is sent when no temporary password was generated.
                if (txt_clave.Text.Trim() != "") {
                    userinfo.usuario.user_clave = txt_clave.Text.Trim();
                }
                else
                {
                    userinfo.usuario.user_clave = "";
                }
                userinfo.usuario.user_activocia = switch_activo.Checked == true ? 1 : 0;
                // The employee number comes from Value, which is 0 when none is linked.
                userinfo.usuario.user_empleado = Mycls.tolng(txt_empleado.Value);
                userinfo.usuario.usrxcia_mobile = switch_mobile.Checked == true ? 1 : 0;
                userinfo.usuario.usrxcia_notif_efact = switch_notif_efact.Checked == true ? 1 : 0;
                userinfo.usuario.usrxcia_notif_inv = switch_notif_inv.Checked == true ? 1 : 0;
                userinfo.usuario.usrxcia_notif_fact = switch_notif_fact.Checked == true ? 1 : 0;
                userinfo.usuario.usrxcia_notif_admin = switch_notif_admin.Checked == true ? 1 : 0;
                // esnuevo is "1" only in crear state, otherwise "0".
                mod_apiresp x = await clscom.Api_Post(userinfo, "srv_app", "sist_mant_usuarios_save","esnuevo="+ (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (x.valido == true) { 
                    procesadook = true;
                }
                // The e-mail request is made only after the save succeeded and only when the send
                // button was used.
                if (procesadook == true && m_enviarclave == true) {
                    mod_apiresp x2 = await clscom.Api_Get("srv_app", "sist_mant_enviarclave", "usuario=" + userinfo.usuario.user_username, true);
                    if (x2.valido == true) { 
                        clscom.msginfo("Contraseña temporal de acceso ha sido envíado.","");
                    }
                }
                if (procesadook == true)
                {
                    Limpiar_Campos();
                    // The list reload is not awaited. It restores the previous row once the
                    // request finishes, after the panel has already switched back.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    this.panel_datos.Visible = false;
                    this.panel_lista.Visible = true;
                    this.grid_lista.Focus();
                }
                else
                {
                    // When the save fails, the data panel stays open for correction.
                    txt_nombre.Focus();
                }
            }            
            catch (Exception x)
            {
                clscom.msgerror_ex(x, "", "");
            }
            this.loadcircle.Stop();
        }
        /// <summary>
        /// Opens the permissions dialog modally for the selected username and disposes it after it
        /// closes.
        /// </summary>
        private void cmd_permisos_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            if (this.grid_lista.Row > 0)
            {
                string usuario = this.grid_lista[this.grid_lista.Row, "user_username"].ToString();
                sist_mant_usuarios_permisos f = new sist_mant_usuarios_permisos();
                f.Transacc_CargarPermisos(usuario);
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }

        }
        private void grid_lista_Click(object sender, EventArgs e)
        {

        }
        private void panel_lista_Paint(object sender, PaintEventArgs e)
        {

        }        

        private void cmd_sucursales_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            if (this.grid_lista.Row > 0)
            {
                string usuario = this.grid_lista[this.grid_lista.Row, "user_username"].ToString();
                sist_mant_usuarios_sucursales f = new sist_mant_usuarios_sucursales();
                f.Transacc_CargarDatos(usuario);
                // The list is reloaded, keeping its position, only when the branches dialog
                // returns OK.
                if (f.ShowDialog() == DialogResult.OK) {
                    GridLista_Cargar(true);
                }
                f.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void panel_datos_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the employee picker, unless the field is read-only. Any other key goes to
            // the shared key handler.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_empleados_mini x = clscom.Lista_Empleados(false, false, 0);
                // Only a found employee is applied. Value and Tag are set together so Validated
                // does not search again, then TAB moves focus to the next control.
                if (x.encontrado == 1)
                {
                    txt_empleado.Value = x.empl_numero;
                    txt_empleado.Tag = x.empl_numero;
                    txt_empleado_nombre.Text = x.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        /// <summary>
        /// Tag holds the last confirmed employee number. Example: Tag 12 and the user types 15; the
        /// search runs for 15, and the field shows whatever number and name the search returns.
        /// </summary>
        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                mod_rol_empleados_mini x = await clscom.Search_Empleado(txt_empleado.Value, true, false, 0, true);
                txt_empleado.Value = x.empl_numero;
                txt_empleado_nombre.Text = x.empl_nombre_comp;
            }
            // Syncs Tag to the final value, so leaving the field again without a change does not
            // trigger another search.
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }
        private void sist_mant_usuarios_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the search timer so no tick starts a list load while the form is closing.
            m_timer_search.Enabled = false;
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Acts only when the row changes; column moves within a row are ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // Copies the row's own colors into the focus and highlight styles, so a
                    // selected colored row keeps its color and is marked only by the border.
                    this.grid_lista.Styles.Focus.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Focus.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    this.grid_lista.Styles.Highlight.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Highlight.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    // After a real row move, not one caused by rebinding, the search box is greyed
                    // and the next keystroke starts a new search.
                    if (m_resetsearch == false && !m_cargando)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }

        /// <summary>
        /// Creates an 8-character upper-case temporary password, then replaces the generate button
        /// with the send button, which the designer places at the same spot.
        /// </summary>
        private void cmd_generar_Click(object sender, EventArgs e)
        {
            txt_clave.Text = clscom.GenerateRandomString(8).ToUpper();
            cmd_clavetempgenerar.Visible = false;
            cmd_clavetempenviar.Visible = true;
            panel_clavetemp.Visible = true;
            label_clavetempinfo.Text = "Las contraseñas temporales tiene una duración de 48 horas, el usuario debe cambiarla apenas ingrese al sistema.";
        }

        private void Label3_Click(object sender, EventArgs e)
        {

        }

        private void txt_empleado_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txt_empleado_nombre_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Grid editing is already off; if a TextBox editor still appears, it is made read-only.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if(grid_lista.Editor is TextBox)
            { 
                ((TextBox)grid_lista.Editor).ReadOnly = true;                
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
        }

        /// <summary>
        /// Sending is not done here: it sets m_enviarclave so cmd_grabar sends after a successful
        /// save, and it disables the button so it cannot be used twice.
        /// </summary>
        private void cmd_clavetempenviar_Click(object sender, EventArgs e)
        {
            if (txt_correo.Text != "")
            {
                if (clscom.isEmail(txt_correo.Text))
                {
                    label_clavetempinfo.Text = "Contraseña temporal será enviada al correo especificado, una vez que los datos sean actualizados.";
                    m_enviarclave = true;
                    this.cmd_clavetempenviar.Enabled = false;
                }
                else
                {
                    clscom.msgerror("Correo especificado no es válido.", "");
                }

            }
            else
            {
                clscom.msgerror("Debe especificar un correo antes de enviar la contraseña.", "");
            }
        }
    }
}
