/*
 * Lets the user list, create, edit and delete records made of a number, a description, an area and
 * seven account codes, all through server calls made with clscom. The list panel shows a grid
 * loaded from the server, and the data panel edits one record. m_estado records which panel is
 * active, and each command checks it before acting. Typing while the grid has focus builds a
 * search string in txt_buscar, and Enter reloads the grid with that string. Each account box and
 * the area box keeps its last confirmed value in Tag, so a Validated handler runs a lookup only
 * when the user has changed the text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace sam3_api {
    public partial class rol_mant_departamentos : Form {
        /// <summary>
        /// Handles every server request, message box and account or area picker on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Stays e_estado_none while the list is shown, and becomes crear or modificar while the
        /// data panel is open. Because the new, modify and delete commands beep unless it is none,
        /// a second edit cannot start over an open one.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Is true when the search text has changed since the last load, which means the grid has
        /// been cleared and Enter will reload it.
        /// </summary>
        private bool pendiente = false;
        /// <summary>
        /// Is filled only by a load with getcentros 1, which runs on Shown. txt_centro's picker and
        /// validation search this table instead of calling the server.
        /// </summary>
        private DataTable dt_centros;

        public rol_mant_departamentos()
        {
            InitializeComponent();
        }

        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            // The spinner stays idle until the first load starts.
            loadcircle.Stop(); loadcircle.Top = 0;
            // txt_cuenta_Validated calls Tag.ToString(), so the tags hold strings. Limpiar_Campos
            // sets the remaining tags before the data panel is ever shown.
            txt_cta_13ro.Tag = "";
            // Restores the position saved for this user under the form's Name, and falls back to
            // the current position when nothing was saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Overrides the designer height of 715. With panel_datos hidden, the docked list panel
            // and command bar are what this height shows.
            Height = 415;
            m_estado = e_estado.e_estado_none;
        }

        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            CargarVariosCombos();
            // Runs after the form is visible so the spinner can be seen. Passing 1 also fetches
            // the area table into dt_centros.
            GridLista_Cargar(false, 1);
        }

        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving while minimized so that position is not stored.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Escape closes the form in list mode and cancels the edit otherwise. F10 saves only while
        /// editing, and F11 reloads, without areas, only in list mode. F4, F6 and F3 always click
        /// their buttons, which beep themselves when the state is wrong.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            { e.SuppressKeyPress = true; e.Handled = true; if (m_estado == e_estado.e_estado_none) cmd_close.PerformClick(); else cmd_cancelar.PerformClick(); }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            { e.SuppressKeyPress = true; e.Handled = true; cmd_nuevo.PerformClick(); }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            { e.Handled = true; e.SuppressKeyPress = true; cmd_modificar.PerformClick(); }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            { e.SuppressKeyPress = true; e.Handled = true; if (m_estado != e_estado.e_estado_none) cmd_grabar.PerformClick(); }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            { e.SuppressKeyPress = true; e.Handled = true; if (m_estado == e_estado.e_estado_none) GridLista_Cargar(false, 0); }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            { e.SuppressKeyPress = true; e.Handled = true; cmd_eliminar.PerformClick(); }
        }

        /// <summary>
        /// This method is async void, so callers cannot await it. With recordarrow set, it restores
        /// the previous scroll position and selected row after the reload.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow, int getcentros)
        {
            loadcircle.Start();
            try
            {
                // Cleared before the await, so keys typed during the request mark the search as
                // pending again.
                pendiente = false;
                // Captured before DataSource is replaced, because replacing the data resets the
                // grid position.
                int lastrow = grid_lista.Row; int lasttoprow = grid_lista.TopRow;
                
                // The search text goes into the query string URL-encoded.
                var x = await clscom.Api_Get("srv_rol", "rol_mant_departamentos_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&getcentros=" + getcentros.ToString(), true);
                // If the call is not valid, the grid keeps its current data.
                if (x.valido) {
                    // The response is one JSON object holding the list under "rol_dptos" and, when
                    // requested, the area table under "cont_centcostos".
                    Newtonsoft.Json.Linq.JObject j = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject < DataTable >(j["rol_dptos"].ToString());
                    if (getcentros == 1) dt_centros = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(j["cont_centcostos"].ToString());
                }
               
                if (recordarrow)
                {
                    // Row 0 is the header; values outside 2..Rows.Count-1 are ignored because the
                    // reloaded list may be shorter.
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) grid_lista.TopRow = lasttoprow;
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count) grid_lista.Row = lastrow;
                }
                // Moves to the first column only when at least one data row exists.
                if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
            }
            catch (Exception e) { clscom.msgerror_ex(e, "", ""); }
            // Also runs after a caught exception, so the spinner never stays on.
            loadcircle.Stop();
        }


        private void CargarVariosCombos() {  }

        /// <summary>
        /// Each Tag is set to the same empty value as its box. That way the Validated handlers see
        /// no change and do not start a lookup on the cleared fields.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_numero.Value = 0;
            txt_descripcion.Text = "";
            txt_centro.Tag = 0; txt_centro.Value = 0; txt_centro_desc.Text = "";
            txt_cta_13ro.Tag = ""; txt_cta_13ro.Text = "";
            txt_cta_14to.Tag = ""; txt_cta_14to.Text = "";
            txt_cta_sueldo.Tag = ""; txt_cta_sueldo.Text = "";
            txt_cta_horasext.Tag = ""; txt_cta_horasext.Text = "";
            txt_cta_aporte.Tag = ""; txt_cta_aporte.Text = "";
            txt_cta_fondo.Tag = ""; txt_cta_fondo.Text = "";
            txt_cta_vacaciones.Tag = ""; txt_cta_vacaciones.Text = "";
        }       

        /// <summary>
        /// Enables the number box only here, because the number identifies the record and cannot be
        /// changed while modifying.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            panel_lista.Visible = false; panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            txt_numero.Enabled = true;
            Limpiar_Campos(); txt_numero.Focus();
            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// Fetches the selected record by its dpto_numero and switches to the data panel only after
        /// a valid reply. On failure the form stays in list mode with cleared fields and cmd_grabar
        /// disabled.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            // Row 0 is the header, so a data row must be selected.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus(); loadcircle.Start();
                cmd_grabar.Enabled = false;
                try
                {
                    Limpiar_Campos();
                    int id = Mycls.toint(grid_lista[grid_lista.Row, "dpto_numero"]);

                    var x = await clscom.Api_Get("srv_rol", "rol_mant_departamentos_get", "id="+id.ToString(), true);
                    if (x.valido) {
                        SamServer.mod_rol_dptos g = Newtonsoft.Json.JsonConvert.DeserializeObject < SamServer.mod_rol_dptos>(x.content);
                        txt_numero.Value = g.dpto_numero;
                        txt_descripcion.Text = g.dpto_nombre;
                        // Tag and value are set together so that txt_centro_Validated does not
                        // look the area up again.
                        txt_centro.Tag = g.dpto_area;
                        txt_centro.Value = g.dpto_area;
                        txt_centro_desc.Text = g.cent_nombre;
                        txt_cta_13ro.Tag = g.dpto_cta_13ro; txt_cta_13ro.Text = g.dpto_cta_13ro;
                        txt_cta_14to.Tag = g.dpto_cta_14to; txt_cta_14to.Text = g.dpto_cta_14to;
                        txt_cta_sueldo.Tag = g.dpto_cta_sueldo; txt_cta_sueldo.Text = g.dpto_cta_sueldo;
                        txt_cta_horasext.Tag = g.dpto_cta_hextras; txt_cta_horasext.Text = g.dpto_cta_hextras;
                        txt_cta_aporte.Tag = g.dpto_cta_aportemp; txt_cta_aporte.Text = g.dpto_cta_aportemp;
                        txt_cta_fondo.Tag = g.dpto_cta_fondo; txt_cta_fondo.Text = g.dpto_cta_fondo;
                        txt_cta_vacaciones.Tag = g.dpto_cta_vacacion; txt_cta_vacaciones.Text = g.dpto_cta_vacacion;
                        m_estado = e_estado.e_estado_modificar;

                        panel_lista.Visible = false; panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        txt_numero.Enabled = false;
                        txt_descripcion.Focus();
                        cmd_grabar.Enabled = true;
                    }

                    
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else sam3_styles.Beep();
            loadcircle.Stop();
        }

        /// <summary>
        /// Asks for confirmation showing the row's dpto_nombre, then removes only that grid row
        /// after a valid server reply, with no reload.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            if (grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    int id = Mycls.toint(grid_lista[grid_lista.Row, "dpto_numero"]);
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "dpto_nombre"].ToString() + "?", ""))
                    {
                        var x = await clscom.Api_Post(null, "srv_rol", "rol_mant_departamentos_del", "id="+id.ToString(), true);
                        if (x.valido) grid_lista.RemoveItem(grid_lista.Row);
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else sam3_styles.Beep();
            loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // A number of zero is rejected, which covers an empty box since the boxes clear to 0.
            if (Mycls.toint(txt_numero.Value) == 0)
            {
                clscom.msgexcl("Ingrese un número válido.", "");
                txt_numero.Focus(); return;
            }

            // Only whitespace counts as empty here, but the text is sent untrimmed.
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.", "");
                txt_descripcion.Focus();
                return;
            }

            loadcircle.Start();
            try
            {
                SamServer.mod_rol_dptos g = new SamServer.mod_rol_dptos();
                g.dpto_numero = Mycls.toint(txt_numero.Value);
                g.dpto_nombre = txt_descripcion.Text;
                g.dpto_area = Mycls.toint(txt_centro.Value);
                g.dpto_cta_13ro = txt_cta_13ro.Text;
                g.dpto_cta_14to = txt_cta_14to.Text;
                g.dpto_cta_sueldo = txt_cta_sueldo.Text;
                g.dpto_cta_hextras = txt_cta_horasext.Text;
                g.dpto_cta_aportemp = txt_cta_aporte.Text;
                g.dpto_cta_fondo = txt_cta_fondo.Text;
                g.dpto_cta_vacacion = txt_cta_vacaciones.Text;
                
                // Sends esnuevo=1 in crear mode and 0 in modificar mode, and the server uses this
                // flag to tell an insert from an update.
                var x = await clscom.Api_Post(g, "srv_rol", "rol_mant_departamentos_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (x.valido)
                {
                    // Not awaited, so the panel switch below happens while the reload is still
                    // running. Passing true keeps the user's place in the list.
                    GridLista_Cargar(true, 0);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else txt_descripcion.Focus();
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the edit without calling the server.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none; Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Turns keys typed on the grid into the search text. For example, typing a, b then Enter:
        /// a clears the grid, sets the text to "A" and marks it pending. b makes it "AB". Enter
        /// then reloads with buscar=AB and clears the pending flag.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            if (key == (int)Keys.Back)
            {
                // The grid is emptied only on the first edit, to show it no longer matches the
                // search text.
                if (!pendiente) grid_lista.DataSource = new DataTable();
                pendiente = true;
                // Drops the last character. A one-character string becomes empty, and an empty one
                // stays empty.
                if (txt_buscar.Text.Length > 1) txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1) txt_buscar.Text = "";
            }
            else if (key == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar(false, 0);
                pendiente = false;
            }
            else if (key == (int)Keys.Enter && !pendiente)
            {
            }
            else if (key == (int)Keys.Escape) cmd_cancelar.PerformClick();
            else
            {
                if (!pendiente) grid_lista.DataSource = new DataTable();
                // The key is uppercased to match the upper-case search box.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Marks every key handled, including Enter when nothing is pending.
            e.Handled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        
        private void GridLista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by all seven account boxes. F5 opens the account picker seeded with the current
        /// text, and a found account sets both Tag and Text so Validated stays quiet. Sending TAB
        /// then moves focus on.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var txt_cta = (C1.Win.C1Input.C1TextBox)sender;
                SamServer.mod_cont_cuentas_mini cta = clscom.Lista_Cuentas(txt_cta.Text, "");
                if (cta.encontrado == 1) {
                    txt_cta.Tag = cta.cta_codigo;
                    txt_cta.Text = cta.cta_codigo;
                    SendKeys.Send("{TAB}");
                } 
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Tag holds the last confirmed code. If the user typed "5101" over Tag "", the codes
        /// differ, so the server is searched and the returned cta_codigo replaces both Tag and
        /// Text.
        /// </summary>
        private async void txt_cuenta_Validated(object sender, EventArgs e)
        {
            var txt_cta = (C1.Win.C1Input.C1TextBox)sender;
            if (txt_cta.Tag.ToString() != txt_cta.Text) {
                SamServer.mod_cont_cuentas_mini cta = await clscom.Search_Cuenta(txt_cta.Text);
                txt_cta.Tag = cta.cta_codigo;
                txt_cta.Text = cta.cta_codigo;
            }
        }

        private void txt_centro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true; e.SuppressKeyPress = true;
                // Searches dt_centros, the table loaded on Shown, rather than the server.
                SamServer.mod_cont_centcostos cen = clscom.Lista_ContCentrosDT(dt_centros);
                if (cen.encontrado == 1) {
                    txt_centro.Tag = cen.cent_num;
                    txt_centro.Value = cen.cent_num;
                    txt_centro_desc.Text = cen.cent_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_centro_Validated(object sender, EventArgs e)
        {
            // Compared through Mycls.toint because Tag can hold an int from the picker or from the
            // record load while Value is a decimal.
            if (Mycls.toint(txt_centro.Tag) != Mycls.toint(txt_centro.Value))
            {
                SamServer.mod_cont_centcostos cen = clscom.Search_ContCentrosDT(dt_centros, txt_centro.Value);
                txt_centro.Tag = cen.cent_num;
                txt_centro.Value = cen.cent_num;
                txt_centro_desc.Text = cen.cent_nombre;          
            }
        }
    }
}
