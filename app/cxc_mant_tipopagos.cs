/*
 * Maintains a list of coded records through a remote service: the form loads them into a grid,
 * then creates, edits or deletes one at a time with API calls, switching between the list panel
 * and the data panel. m_estado holds the mode: consulta while the list is shown, crear or
 * modificar while the data panel is open. Escape, F10 and the command buttons read it to decide
 * what to do. The first load, started from Shown, also caches dt_tippagsub, which the
 * financial-code field later searches locally. Typing in the grid builds a search string in
 * txt_buscar, and Enter reloads the list with it.
 */
using System;
using System.Data;

using System.Windows.Forms;


using SamServer;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;


namespace sam3_api
{
    public partial class cxc_mant_tipopagos : Form
    {
        /// <summary>
        /// Filled only when GridLista_Cargar runs with getfpfinan == 1, which only Shown does;
        /// txt_fpfinan's F5 picker and Validated lookup search this table, and it stays null until
        /// that first load returns.
        /// </summary>
        private DataTable dt_tippagsub;
        private e_estado m_estado = e_estado.e_estado_consulta;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True once grid keystrokes have changed txt_buscar since the last load; the first such
        /// keystroke also empties the grid.
        /// </summary>
        private bool pendiente = false;
        public cxc_mant_tipopagos()
        {
            InitializeComponent();
        }

        private void inv_mant_transportistas_Load(Object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;
            // txt_cuenta_Validated calls Tag.ToString(), so Tag must never be null; Limpiar_Campos
            // resets it to "" for the same reason.
            this.txt_cuenta.Tag = "";
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 415;
            this.m_estado = e_estado.e_estado_consulta;
        }

        private void inv_mant_transportistas_Shown(Object sender, EventArgs e)
        {
            // The combo is filled before the list loads; getfpfinan 1 also brings the sub-table
            // into dt_tippagsub. GridLista_Cargar is async void and is not awaited.
            CargarVariosCombos();
            GridLista_Cargar(false, 1);
        }

        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form reports off-screen coordinates, so the position is saved only from
            // a normal or maximized window.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Only
        /// unmodified keys count; Ctrl+F4 and similar fall through.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_consulta)
                    cmd_close.PerformClick();
                else
                    cmd_cancelar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // In list mode F10 reloads with getfpfinan 0, so dt_tippagsub keeps the table from
                // the first load.
                if (m_estado == e_estado.e_estado_consulta)
                    GridLista_Cargar(false, 0);
                else
                    cmd_grabar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Remembers the grid position, fetches the list filtered by the escaped txt_buscar text,
        /// and binds the "cxc_tippagos" array as a DataTable. If the response is not valid, the
        /// grid keeps its current source. pendiente is cleared before the first await, so
        /// keystrokes typed during the call start a new search.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow = false, int getfpfinan = 0)
        {
            loadcircle.Start();
            try
            {
                pendiente = false;
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                mod_apiresp wb_resp = await clscom.Api_Get("srv_cxc", "cxc_mant_tipopago_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&getfpfinan=" + getfpfinan.ToString());
                if (wb_resp.valido == true)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(wb_resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["cxc_tippagos"].ToString());

                    if (getfpfinan == 1)
                    {
                        dt_tippagsub = JsonConvert.DeserializeObject<DataTable>(data["cxc_tippagsub"].ToString());
                    }
                }

                if (recordarrow == true)
                {
                    // Row 0 is the header, so positions are restored only when above 1 and still
                    // inside the new list. Example: lastrow 5 with 4 data rows gives Rows.Count 5;
                    // 5 < 5 fails, so the cursor is not moved.
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        grid_lista.TopRow = lasttoprow;
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        grid_lista.Row = lastrow;
                }
                if (grid_lista.Rows.Count > 1)
                    grid_lista.Col = 0;

            }
            catch (Exception ex)
            {
                // Exceptions are shown and swallowed, so the spinner stop below always runs.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Each item is "display;code" split into two columns; the hidden second column holds the
        /// code that cmd_grabar_Click sends and cmd_modificar_Click searches. Index 0 is the blank
        /// entry.
        /// </summary>
        private void CargarVariosCombos()
        {
            combo_tipo.ClearItems();
            combo_tipo.AddItem(";");
            combo_tipo.AddItem("RENTA;R");
            combo_tipo.AddItem("IVA;I");
            combo_tipo.Splits[0].DisplayColumns[0].Width = 120;
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipo.SelectedIndex = 0;
        }




        /// <summary>
        /// The Tags hold the last resolved codes; resetting them together with the values keeps the
        /// Validated handlers from searching for an empty or zero entry.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_id.Value = 0;
            txt_abreviacion.Text = "";
            txt_descripcion.Text = "";
            txt_valor.Value = 0;
            combo_tipo.SelectedIndex = 0;
            txt_fpfinan.Tag = 0;
            txt_fpfinan.Value = 0;
            txt_fpfinan_desc.Text = "";
            txt_cuenta.Tag = "";
            txt_cuenta.Text = "";
            txt_cuenta_desc.Text = "";
            switch_mostrar.Checked = false;
        }


        /// <summary>
        /// The number is typed by the user for a new record, so txt_id is enabled here and disabled
        /// when editing.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta) { sam3_styles.Beep(); return; }
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;

            txt_id.Enabled = true;
            Limpiar_Campos();
            txt_id.Focus();
            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// Needs a data row selected (row 0 is the header). Grabar stays disabled until the fetch
        /// succeeds. If the response is invalid, the form stays in list mode with cleared fields.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta) { sam3_styles.Beep(); return; }
            if (this.grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                cmd_grabar.Enabled = false;

                try
                {
                    Limpiar_Campos();
                    int Id = Mycls.toint(grid_lista[grid_lista.Row, "cxctp_num"]);
                    mod_apiresp wb_resp = await clscom.Api_Get("srv_cxc", "cxc_mant_tipopago_get", "id=" + Id.ToString());
                    if (wb_resp.valido == true)
                    {
                        mod_cxc_tippagos clsreg = JsonConvert.DeserializeObject<mod_cxc_tippagos>(wb_resp.content);
                        txt_id.Value = Id;
                        txt_abreviacion.Text = clsreg.cxctp_abrv;
                        txt_descripcion.Text = clsreg.cxctp_desc;
                        txt_valor.Value = clsreg.cxctp_valor;
                        // Matches the stored code against the hidden code column (index 1),
                        // starting from item 0.
                        combo_tipo.SelectedIndex = combo_tipo.FindStringExact(clsreg.cxctp_tiporet, 0, 1);
                        txt_fpfinan.Value = clsreg.cxctp_codfinan;
                        // Calling the Validated handlers fills the descriptions. After
                        // Limpiar_Campos the Tags are 0 and "", so any nonzero code or non-empty
                        // account triggers a lookup. txt_cuenta_Validated is async, so the account
                        // name may appear after the panel is shown.
                        txt_fpfinan_Validated(txt_fpfinan, null);
                        txt_cuenta.Text = clsreg.cxctp_cta;
                        txt_cuenta_Validated(txt_cuenta, null);
                        switch_mostrar.Checked = clsreg.cxctp_cajafact == 1;
                        m_estado = e_estado.e_estado_modificar;
                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        txt_id.Enabled = false;
                        txt_descripcion.Focus();
                        cmd_grabar.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else { sam3_styles.Beep(); }
            loadcircle.Stop();
        }

        /// <summary>
        /// After confirmation, posts the id with no body. On success only the grid row is removed;
        /// the list is not reloaded.
        /// </summary>
        private async void cmd_eliminar_Click(Object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta) { sam3_styles.Beep(); return; }
            if (this.grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    int Id = Mycls.toint(grid_lista[grid_lista.Row, "cxctp_num"]);
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "cxctp_desc"].ToString() + "?") == true)
                    {
                        // wb_resp.valido false leaves the row in place.
                        mod_apiresp wb_resp = await clscom.Api_Post(null, "srv_cxc", "cxc_mant_tipopago_del", "id=" + Id.ToString());
                        if (wb_resp.valido == true)
                        {
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else { sam3_styles.Beep(); }
            loadcircle.Stop();
        }

        /// <summary>
        /// Checks run in order: number not zero, then abbreviation, then description. Focus goes to
        /// the first failing field. esnuevo is "1" only in crear mode, so the same call inserts or
        /// updates.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgerror("Debe ingresar una identificación/número.");
                txt_id.Focus();
                return;
            }
            if (txt_abreviacion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una abreviación válida.");
                txt_abreviacion.Focus();
                return;
            }
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            loadcircle.Start();

            try
            {
                mod_cxc_tippagos clsreg = new SamServer.mod_cxc_tippagos();
                clsreg.cxctp_num = Mycls.toint(txt_id.Value);
                clsreg.cxctp_abrv = txt_abreviacion.Text;
                clsreg.cxctp_desc = txt_descripcion.Text;
                clsreg.cxctp_valor = Mycls.todec(txt_valor.Value);
                // The code comes from the hidden column of the selected item; the blank item sends
                // its empty code.
                clsreg.cxctp_tiporet = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
                clsreg.cxctp_codfinan = Mycls.toint(txt_fpfinan.Value);
                clsreg.cxctp_cta = txt_cuenta.Text;
                clsreg.cxctp_cajafact = switch_mostrar.Checked ? 1 : 0;
                clsreg.cxctp_permitido = 1;

                mod_apiresp wb_resp = await clscom.Api_Post(clsreg, "srv_cxc", "cxc_mant_tipopago_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (wb_resp.valido == true)
                {
                    // The reload is not awaited, so the panels switch back at once while the list
                    // refreshes; recordarrow keeps the cursor near the edited row.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_consulta;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else { txt_descripcion.Focus(); }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }



        /// <summary>
        /// Discards edits without any server call and returns to list mode.
        /// </summary>
        private void cmd_cancelar_Click(Object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_consulta;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// The grid acts as a search box. Example: txt_buscar "" with pendiente false; typing e
        /// then f empties the grid and builds "EF"; Backspace gives "E"; Enter reloads filtered by
        /// "E". Enter with nothing pending does nothing. Setting Handled on every key keeps the
        /// grid from processing the keystrokes itself.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                if (pendiente == false)
                    grid_lista.DataSource = new DataTable();
                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";
            }
            else if (tecla == (int)Keys.Enter && pendiente == true)
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && pendiente == false)
            { }
            else if (tecla == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                // Only the grid is cleared; the previous txt_buscar text is kept and extended.
                if (pendiente == false) //comienza nueva busqueda
                    grid_lista.DataSource = new DataTable();
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }

        private void cmd_close_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }





        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {

        }



        /// <summary>
        /// Lets through only digits and Backspace; every other character is swallowed.
        /// </summary>
        private void txt_autorizacion_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9') return;
            else if (e.KeyChar == (char)Keys.Back) return;
            e.Handled = true;
        }

        private void switch_firmado_KeyDown(Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }


        /// <summary>
        /// F5 opens the account picker seeded with the current text. Tag is set before Text, so the
        /// Validated handler sees no change and skips a second search. TAB then moves to the next
        /// field; other keys go to the shared Enter handling.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                mod_cont_cuentas_mini clsselected = clscom.Lista_Cuentas(txt_cuenta.Text, "", true);
                if (clsselected.encontrado == 1)
                {
                    this.txt_cuenta.Tag = clsselected.cta_codigo;
                    txt_cuenta.Text = clsselected.cta_codigo;
                    txt_cuenta_desc.Text = clsselected.cta_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Searches only when the trimmed text differs from Tag, the last resolved code. The
        /// result's code replaces the typed text and becomes the new Tag. Empty input clears Tag
        /// and the description without a call.
        /// </summary>
        private async void txt_cuenta_Validated(Object sender, EventArgs e)
        {
            txt_cuenta.Text = txt_cuenta.Text.Trim();

            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
            {
                if (txt_cuenta.Text != "")
                {
                    mod_cont_cuentas_mini wb_result = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                    this.txt_cuenta.Tag = wb_result.cta_codigo;
                    txt_cuenta.Text = wb_result.cta_codigo;
                    txt_cuenta_desc.Text = wb_result.cta_nombre;
                }
                else
                {
                    this.txt_cuenta.Tag = "";
                    txt_cuenta_desc.Text = "";
                }

            }
        }


        /// <summary>
        /// F5 picks from the cached dt_tippagsub instead of calling the server. Tag is updated
        /// first, so txt_fpfinan_Validated sees no change.
        /// </summary>
        private void txt_fpfinan_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_cxc_tippagsub clsselected = clscom.Lista_CxCFPagosFinanDT(dt_tippagsub, 0);

                if (clsselected.encontrado == 1)
                {
                    txt_fpfinan.Tag = clsselected.cxcsubt_num;
                    txt_fpfinan.Value = clsselected.cxcsubt_num;
                    txt_fpfinan_desc.Text = clsselected.cxcsubt_desc;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Compares the last resolved code in Tag with the current value. Example: Tag 0 and the
        /// user types 3, so the cached table is searched for 3 and the returned number and
        /// description replace the field.
        /// </summary>
        private void txt_fpfinan_Validated(Object sender, EventArgs e)
        {
            int codigo = Mycls.toint(txt_fpfinan.Tag);
            if (codigo != Mycls.toint(txt_fpfinan.Value))
            {
                mod_cxc_tippagsub clsresult = clscom.Search_CxCFPagosFinanDT(dt_tippagsub, txt_fpfinan.Value, 0);
                txt_fpfinan.Tag = clsresult.cxcsubt_num;
                txt_fpfinan.Value = clsresult.cxcsubt_num;
                txt_fpfinan_desc.Text = clsresult.cxcsubt_desc;
            }

        }
    }
}
