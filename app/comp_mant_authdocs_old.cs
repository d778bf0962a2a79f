/*
 * Maintains the authorization ranges of two purchase documents through a local server API. The
 * list is fetched into a grid, and a single record is read, saved or deleted by its document code,
 * authorization number, establishment and outlet. Load restores the window position and builds the
 * grid columns, and Shown fills the two combos before requesting the list. The shared m_estado
 * field switches the form between the idle list and the edit panel, and keyboard shortcuts route
 * to the same button handlers. After a save or delete the grid row is patched in place instead of
 * reloaded, so every read and write depends on the column names set in GridLista_Init.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// List and edit screen for purchase document authorization ranges. In idle state the list and
    /// command panels are shown; in the nuevo or modif state they are hidden and the data panel is
    /// shown instead. Every command checks m_estado first, so only one edit can be open at a time.
    /// </summary>
    public class comp_mant_authdocs_old : System.Windows.Forms.Form
    {
        /// <summary>
        /// Edit state shared by every handler. e_estado_none is the idle list, e_estado_crear is a
        /// new record and e_estado_modificar is an edit of the selected row. cmd_grabar_Click reads
        /// it to choose insert or update and to decide how the grid row is written back.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Set while search text has been typed in the grid but not yet sent to the server. Enter
        /// reloads the list only when this is set.
        /// </summary>
        private bool pendiente = false;
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Spinner started before each server call and stopped once the call ends, whether it
        /// succeeded or threw. Load moves it to the top edge of the form.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Panel panel_comandos;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label11;
        /// <summary>
        /// Item 0 is ELECTRONICA and item 1 is FISICA. The selected index maps to
        /// auth_authelectronica 1 or 0.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipo;
        /// <summary>
        /// Ten-character authorization number that is part of the record key. It is locked for the
        /// electronic type and in modif state.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Panel panel_lista;
        /// <summary>
        /// Disabled display of the search text. GridLista_KeyPress builds it from keys typed in the
        /// grid, and GridLista_Cargar sends it as the buscar parameter.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        /// <summary>
        /// Row 0 is the fixed header. grid_lista.Row is the selected record, and modify, delete,
        /// audit and the save write-back all use it.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_auditoria;
        /// <summary>
        /// Establishment part of the key, typed as short and shown with three digits. It must be
        /// non-zero to save.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_estab;
        /// <summary>
        /// Outlet part of the key, with the same three-digit format and non-zero rule as txt_estab.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_local;
        /// <summary>
        /// End of the numbering range, at most nine digits and read as long. It must be greater
        /// than txt_num_ini.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_num_fin;
        internal C1.Win.C1Input.C1NumericEdit txt_num_ini;
        /// <summary>
        /// End of the validity range. It must be a valid date later than txt_fecha_ini.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha_fin;
        internal C1.Win.C1Input.C1DateEdit txt_fecha_ini;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// Item 0 is RETENCION with code R and item 1 is LIQ.COMPRA with code L. The code is read
        /// from hidden column 1, not from the caption.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_documento;
        /// <summary>
        /// Save button on the data panel. It is disabled while cmd_modificar_Click is fetching a
        /// record.
        /// </summary>
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// API client used for every server call, message box and audit view in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only builds the controls. Data is loaded later by the Load and Shown handlers.
        /// </summary>
        public comp_mant_authdocs_old() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is shown. It restores the position, builds the grid column layout
        /// and sets idle state, without any server call.
        /// </summary>
        private void inv_mant_transportistas_Load(object sender, System.EventArgs e)
        {
            // The spinner is stopped so that it stays idle until the first request starts it.
            loadcircle.Stop();
            loadcircle.Top = 0;

            // Restores the per-user position stored under this form's Name, which FormClosed
            // saves. The current value is passed as the third argument.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // The height is forced at load, overriding the designer ClientSize.
            Height = 415;
            // The columns must be named before the first binding in GridLista_Cargar.
            GridLista_Init();
            // Starting idle lets the F4, F6 and F3 handlers accept their commands.
            m_estado = e_estado.e_estado_none;

            // The audit button is shown only to administrators. The F10 handler checks Visible, so
            // for other users F10 does nothing while idle.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }
        }

        /// <summary>
        /// Combos and list are loaded on Shown rather than Load, so the form is already on screen
        /// while the spinner runs.
        /// </summary>
        private void inv_mant_transportistas_Shown(object sender, System.EventArgs e)
        {
            // The combos are filled first so that cmd_nuevo has items to select. GridLista_Cargar
            // is async void, so it returns to this handler at its first await.
            CargarVariosCombos();
            GridLista_Cargar();
        }

        /// <summary>
        /// Saves the window position for the next Load.
        /// </summary>
        private void inv_mant_transportistas_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Left/Top of a minimized window are not its restored position, so they are not saved
            // in that state.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Form-level shortcut router. KeyPreview is on, so these keys arrive here before the
        /// focused control sees them. Each shortcut fires only with no modifier held, and it is
        /// marked handled so the control does not process it as well.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        // Escape is context dependent: it closes the form when idle and cancels
                        // the edit otherwise.
                        if (e.Control == false & e.Shift == false & e.Alt == false)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            if (m_estado == e_estado.e_estado_none)
                            {
                                // cmd_close has DialogResult Cancel, and its click handler closes
                                // the form.
                                cmd_close.PerformClick();
                            }
                            else
                            {
                                cmd_cancelar.PerformClick();
                            }
                        }

                        break;
                    }

                // F4 goes through cmd_nuevo_Click, which beeps and ignores the key while an edit
                // is open.
                case Keys.F4:
                    {
                        if (e.Control == false & e.Alt == false & e.Shift == false)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            cmd_nuevo.PerformClick();
                        }

                        break;
                    }

                // F6 is accepted only when idle, because cmd_modificar_Click checks m_estado
                // first.
                case Keys.F6:
                    {
                        if (e.Control == false & e.Alt == false & e.Shift == false)
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            cmd_modificar.PerformClick();
                        }

                        break;
                    }

                case Keys.F10:
                    {
                        if (e.Control == false & e.Alt == false & e.Shift == false)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            // F10 has two roles: audit while idle, save while editing. The data
                            // panel's save button also declares F10 as its shortcut.
                            if (m_estado == e_estado.e_estado_none)
                            {
                                if (cmd_auditoria.Visible)
                                    cmd_auditoria.PerformClick();
                            }

                            else
                            {
                                cmd_grabar.PerformClick();
                            }
                        }

                        break;
                    }

                case Keys.F11:
                    {
                        if (e.Control == false & e.Alt == false & e.Shift == false)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            // Reloading is blocked during an edit, so the row the save writes back
                            // to (grid_lista.Row) is not replaced underneath it.
                            if (m_estado == e_estado.e_estado_none)
                            {
                                GridLista_Cargar();
                            }
                        }

                        break;
                    }

                // Delete is routed the same way. cmd_eliminar_Click refuses it while an edit is
                // open.
                case Keys.F3:
                    {
                        if (e.Control == false & e.Alt == false & e.Shift == false)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            cmd_eliminar.PerformClick();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Fetches the list filtered by txt_buscar and rebinds the grid. An invalid response leaves
        /// the grid as it was. An exception is reported through msgerror_ex, and the spinner is
        /// stopped in either case.
        /// </summary>
        private async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                // Cleared before the await, so keys typed during the request set it again and need
                // a new Enter.
                pendiente = false;
                // The search text is escaped for the query string, so spaces and symbols reach the
                // server as typed. For example, "A B" is sent as buscar=A%20B.
                var X = await clscom.Api_Get("srv_comp", "comp_mant_authdocs_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                if (X.valido)
                {
                    var y = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(X.content);
                    // The response is a JSON object whose "fact_autorizaciones" member is a table.
                    // Its column names must match the grid column names set in GridLista_Init,
                    // because AutoGenerateColumns is off. AfterScroll then colors the rows that
                    // are currently visible.
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(y["fact_autorizaciones"].ToString());
                    AfterScroll();
                }

                // Row 0 is the fixed header, so more than one row means at least one data row.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Called at Load, and again from cmd_grabar_Click after an empty grid has been unbound.
        /// Each of the ten columns, indices 0 to 9, is named by index and then addressed by name.
        /// </summary>
        private void GridLista_Init()
        {
            // Column names double as keys for every grid read and write in this form. auth_doc is
            // hidden but holds the document code (R/L) used to identify a record for get, delete
            // and audit.
            grid_lista.Cols.Count = 10;

            // cmd_grabar_Click fills new rows with AddItem by position. For that reason doc and
            // tipo must stay columns 0 and 1, and auth_autorizacion must stay column 2.
            grid_lista.Cols[0].Name = "doc";
            grid_lista.Cols["doc"].Caption = "Documento";
            grid_lista.Cols["doc"].Width = 80;

            grid_lista.Cols[1].Name = "tipo";
            grid_lista.Cols["tipo"].Caption = "Tipo";
            grid_lista.Cols["tipo"].Width = 90;

            grid_lista.Cols[2].Name = "auth_autorizacion";
            grid_lista.Cols["auth_autorizacion"].Caption = "Autorización";
            grid_lista.Cols["auth_autorizacion"].Width = 75;
            grid_lista.Cols["auth_autorizacion"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            grid_lista.Cols["auth_autorizacion"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            grid_lista.Cols[3].Name = "auth_establecimiento";
            grid_lista.Cols["auth_establecimiento"].Caption = "Estb";
            grid_lista.Cols["auth_establecimiento"].Width = 35;
            // Format 000 pads to three digits, so an establishment of 1 shows as 001.
            grid_lista.Cols["auth_establecimiento"].Format = "000";
            grid_lista.Cols["auth_establecimiento"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            grid_lista.Cols["auth_establecimiento"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            grid_lista.Cols[4].Name = "auth_local";
            grid_lista.Cols["auth_local"].Caption = "Local";
            grid_lista.Cols["auth_local"].Width = 35;
            grid_lista.Cols["auth_local"].Format = "000";
            grid_lista.Cols["auth_local"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            grid_lista.Cols["auth_local"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            grid_lista.Cols[5].Name = "auth_inicial";
            grid_lista.Cols["auth_inicial"].Caption = "# Inicial";
            grid_lista.Cols["auth_inicial"].Width = 70;
            // Format 0 shows the range number as a plain integer without separators or decimals.
            grid_lista.Cols["auth_inicial"].Format = "0";
            grid_lista.Cols["auth_inicial"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            grid_lista.Cols["auth_inicial"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

            grid_lista.Cols[6].Name = "auth_final";
            grid_lista.Cols["auth_final"].Caption = "# Final";
            grid_lista.Cols["auth_final"].Width = 70;
            grid_lista.Cols["auth_final"].Format = "0";
            grid_lista.Cols["auth_final"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            grid_lista.Cols["auth_final"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

            grid_lista.Cols[7].Name = "auth_fechaini";
            grid_lista.Cols["auth_fechaini"].Caption = "Fecha ini.";
            grid_lista.Cols["auth_fechaini"].Width = 70;
            grid_lista.Cols["auth_fechaini"].Format = "dd/MM/yyyy";
            grid_lista.Cols["auth_fechaini"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            grid_lista.Cols["auth_fechaini"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            grid_lista.Cols[8].Name = "auth_fechafin";
            grid_lista.Cols["auth_fechafin"].Caption = "Fecha fin";
            grid_lista.Cols["auth_fechafin"].Width = 70;
            grid_lista.Cols["auth_fechafin"].Format = "dd/MM/yyyy";
            grid_lista.Cols["auth_fechafin"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            grid_lista.Cols["auth_fechafin"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            // The grid is never sorted or edited by the user, because AllowSorting and
            // AllowEditing are off in the designer.
            grid_lista.Cols[9].Name = "auth_doc";
            grid_lista.Cols["auth_doc"].Visible = false;

            if (grid_lista.Rows.Count > 1)
            {
                grid_lista.Col = 0;
            }
        }

        /// <summary>
        /// Fills both combos from fixed items. It runs once, from Shown.
        /// </summary>
        private void CargarVariosCombos()
        {
            // Each item is "caption;code". The combo splits it into two columns, and the hidden
            // column 1 carries the code. Index order matters: save and edit map index 0 to
            // R/electronic and index 1 to L/physical.
            combo_documento.ClearItems();
            combo_documento.AddItem("RETENCION;R");
            combo_documento.AddItem("LIQ.COMPRA;L");

            // Column 0 shows the caption and column 1 holds the code. cmd_grabar_Click reads the
            // code back through Columns[1].CellValue.
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;

            combo_tipo.ClearItems();
            combo_tipo.AddItem("ELECTRONICA;E");
            combo_tipo.AddItem("FISICA;F");

            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            // If setting index 0 raises combo_tipo_RowChange, the handler does nothing here,
            // because the state is not crear at Shown.
            combo_tipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the data panel to its defaults for both new and modif. The numeric boxes go to 0
        /// and the dates to null. In crear state, the combo_tipo reset can run
        /// combo_tipo_RowChange.
        /// </summary>
        private void Limpiar_Campos()
        {
            combo_documento.SelectedIndex = 0;
            combo_tipo.SelectedIndex = 0;
            txt_estab.Value = 0;
            txt_local.Value = 0;
            txt_num_ini.Value = 0;
            txt_num_fin.Value = 0;
            txt_fecha_ini.Value = null;
            txt_fecha_fin.Value = null;
        }

        /// <summary>
        /// Opens the data panel for a new record with the key fields editable. Nothing is sent to
        /// the server until the record is saved.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;

            // From here the state is crear, which lets combo_tipo_RowChange toggle the
            // authorization field as the type changes.
            m_estado = e_estado.e_estado_crear;

            // The key fields are enabled here because cmd_modificar_Click leaves them disabled.
            combo_documento.Enabled = true;
            combo_tipo.Enabled = true;
            txt_estab.Enabled = true;
            txt_local.Enabled = true;

            // This reset happens after the state change, so any RowChange it raises is handled as
            // crear. The authorization text is then set explicitly below in any case.
            Limpiar_Campos();
            // Electronic authorizations use a fixed ten-zero number and the field is locked. Ten
            // characters also passes the length check in cmd_grabar_Click. combo_tipo_RowChange
            // keeps this in sync when the type changes.
            txt_autorizacion.Text = "0000000000";
            txt_autorizacion.Enabled = false;

            // cmd_modificar_Click disables this button while it fetches and re-enables it only on
            // success. A failed fetch would otherwise leave it disabled for the next new record.
            cmd_grabar.Enabled = true;
            combo_documento.Focus();
        }

        /// <summary>
        /// Fetches the selected record from the server and fills the data panel. The form enters
        /// modif state only when the response is valid. An invalid response or an exception leaves
        /// the list shown and the state idle.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Row 0 is the header, so Row > 0 means a data row is selected.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                cmd_grabar.Enabled = false;
                try
                {
                    Limpiar_Campos();

                    // A record is identified by document, authorization, establishment and outlet.
                    // These four fields are disabled in modif state, so a save never changes the
                    // key.
                    string doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                    string aut = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int estb = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                    int loc = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);

                    // The key goes into the query string as plain values. For example, doc R, aut
                    // 1234567890, estab 1 and loc 2 give doc=R&auth=1234567890&estab=1&loc=2, with
                    // no zero padding.
                    var X = await clscom.Api_Get("srv_comp", "comp_mant_authdocs_get", "doc=" + doc + "&auth=" + aut + "&estab=" + estb + "&loc=" + loc, true, e_servidor.local);
                    if (X.valido)
                    {
                        // The get response is one object deserialized directly into
                        // mod_fact_autorizaciones. The list response is instead a table inside a
                        // JSON object.
                        var m = JsonConvert.DeserializeObject<mod_fact_autorizaciones>(X.content);
                        // Any code other than "R" is shown as the second item (LIQ.COMPRA).
                        combo_documento.SelectedIndex = m.auth_doc == "R" ? 0 : 1;
                        // An auth_authelectronica of 1 selects ELECTRONICA, and any other value
                        // selects FISICA.
                        combo_tipo.SelectedIndex = m.auth_authelectronica == 1 ? 0 : 1;
                        txt_autorizacion.Text = m.auth_autorizacion;
                        txt_estab.Value = m.auth_establecimiento;
                        txt_local.Value = m.auth_local;
                        txt_num_ini.Value = m.auth_inicial;
                        txt_num_fin.Value = m.auth_final;
                        txt_fecha_ini.Value = m.auth_fechaini;
                        txt_fecha_fin.Value = m.auth_fechafin;

                        m_estado = e_estado.e_estado_modificar;

                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;

                        combo_documento.Enabled = false;
                        combo_tipo.Enabled = false;
                        txt_autorizacion.Enabled = false;
                        txt_estab.Enabled = false;
                        txt_local.Enabled = false;

                        // Focus goes to the first field that stays editable, the initial number.
                        txt_num_ini.Focus();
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

            loadcircle.Stop();
        }

        /// <summary>
        /// Deletes the selected record on the server after a yes/no confirmation, then removes its
        /// row from the grid. If the user declines, nothing is sent.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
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
                    string doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                    string aut = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int estb = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                    int loc = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);

                    // For example, aut "1234567890", estb 1 and loc 2 give "1234567890-001-002".
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + aut + "-" + estb.ToString("000") + "-" + loc.ToString("000") + "?"))
                    {
                        // No body is posted. The key travels in the query string in the same form
                        // as the get call.
                        var X = await clscom.Api_Post(null, "srv_comp", "comp_mant_authdocs_delete", "doc=" + doc + "&auth=" + aut + "&estab=" + estb + "&loc=" + loc, true,e_servidor.local);
                        if (X.valido)
                        {
                            // The row is removed locally instead of reloading the list, which
                            // keeps the current search and scroll position.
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
        /// Validates the panel, posts the record, and on success writes the same values back into
        /// the grid, so the list matches without a reload. The checks run in order and stop at the
        /// first failure, which focuses the field to correct.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Together with MaxLength 10 and the digit-only KeyPress filter, this requires exactly
            // ten digits.
            if (txt_autorizacion.Text.Length < 10)
            {
                clscom.msgexcl("Ingrese una autorización válida.");
                txt_autorizacion.Focus();
                return;
            }

            // Zero means not entered; NullText "0" makes an empty field read as 0.
            if (Mycls.toint(txt_estab.Value) == 0 || Mycls.toint(txt_local.Value) == 0)
            {
                clscom.msgerror("Debe ingresar dato de establecimiento/local.");
                txt_estab.Focus();
                return;
            }

            // The final number must be strictly greater than the initial one. A range of 100 to
            // 100 is rejected, while 100 to 101 is accepted.
            if (Mycls.tolng(txt_num_fin.Value) <= Mycls.tolng(txt_num_ini.Value))
            {
                clscom.msgerror("Rango de número inicial y final no es válido.");
                txt_num_fin.Focus();
                return;
            }

            // Both dates must be valid, and the end date must be strictly later than the start
            // date. The same day for both is rejected.
            if (!Mycls.isdatevalid(txt_fecha_fin.Value) || !Mycls.isdatevalid(txt_fecha_ini.Value) || Mycls.todate(txt_fecha_fin.Value) <= Mycls.todate(txt_fecha_ini.Value))
            {
                clscom.msgerror("Rango de fecha ingresado no válido.");
                txt_fecha_ini.Focus();
                return;
            }

            // The spinner starts only after validation, so an early return never leaves it
            // running.
            loadcircle.Start();

            try
            {
                var x = new mod_fact_autorizaciones();
                x.auth_autorizacion = txt_autorizacion.Text;
                // The document code, R or L, comes from the combo's hidden column, not from its
                // caption.
                x.auth_doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                x.auth_establecimiento = Mycls.toint(txt_estab.Value);
                x.auth_local = Mycls.toint(txt_local.Value);
                x.auth_inicial = Mycls.tolng(txt_num_ini.Value);
                x.auth_final = Mycls.tolng(txt_num_fin.Value);
                x.auth_fechaini = Mycls.todate(txt_fecha_ini.Value);
                x.auth_fechafin = Mycls.todate(txt_fecha_fin.Value);
                // Index 0, ELECTRONICA, is sent as 1 and index 1, FISICA, as 0. This matches how
                // cmd_modificar_Click reads the value back.
                x.auth_authelectronica = combo_tipo.SelectedIndex == 0 ? 1 : 0;

                // The server is told whether to insert or update through esnuevo=1 or 0.
                var api = await clscom.Api_Post(x, "srv_comp", "comp_mant_authdocs_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (api.valido)
                {
                    // In modif state the key fields were disabled, so only the type and
                    // authorization cells are rewritten, and the doc column keeps its value.
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        grid_lista[grid_lista.Row, "tipo"] = combo_tipo.SelectedIndex == 0 ? "ELECTRONICA" : "FISICA";
                        grid_lista[grid_lista.Row, "auth_autorizacion"] = txt_autorizacion.Text;
                    }
                    else
                    {
                        // With only the header row, the grid is unbound and its columns are
                        // rebuilt, so AddItem can add an unbound row with the same column names.
                        if (grid_lista.Rows.Count == 1)
                        {
                            grid_lista.DataSource = null;
                            GridLista_Init();
                        }

                        long cod = Mycls.tolng(api.content);

                        // AddItem fills columns by position, separated by tabs: document caption,
                        // type, then authorization. The remaining columns are set by name below.
                        grid_lista.AddItem(combo_documento.Text + sam3_core.vbTab +
                            (combo_tipo.SelectedIndex == 0 ? "ELECTRONICA" : "FISICA") + sam3_core.vbTab +
                            txt_autorizacion.Text);

                        // The new row is last, and Row is moved to it so the shared writes below
                        // target it.
                        grid_lista.Row = grid_lista.Rows.Count - 1;
                        // The doc column just received the caption, for example RETENCION, from
                        // combo_documento.Text. This hidden column gets the code, for example R,
                        // which later get, delete and audit calls read from this row.
                        grid_lista[grid_lista.Row, "auth_doc"] = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                    }

                    // These writes run in both states against grid_lista.Row, which is either the
                    // edited row or the row just added.
                    grid_lista[grid_lista.Row, "auth_establecimiento"] = Mycls.toint(txt_estab.Value);
                    grid_lista[grid_lista.Row, "auth_local"] = Mycls.toint(txt_local.Value);
                    grid_lista[grid_lista.Row, "auth_inicial"] = Mycls.tolng(txt_num_ini.Value);
                    grid_lista[grid_lista.Row, "auth_final"] = Mycls.tolng(txt_num_fin.Value);
                    grid_lista[grid_lista.Row, "auth_fechaini"] = Mycls.todate(txt_fecha_ini.Value);
                    grid_lista[grid_lista.Row, "auth_fechafin"] = Mycls.todate(txt_fecha_fin.Value);

                    // Same coloring rule as AfterScroll. Ranges that ended before today are black,
                    // and current or future ones are blue.
                    if (Mycls.todate(txt_fecha_fin.Value) < DateTime.Now.Date)
                    {
                        grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }

                    // Idle state is restored only after a successful save, so the shortcuts for
                    // new, modify and delete work again from here.
                    m_estado = e_estado.e_estado_none;

                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // On a failed save the form stays in edit state with the entered data kept.
                    combo_tipo.Focus();
                }
            }
            catch (Exception ex)
            {
                // An exception also leaves the form in edit state, with the panel still shown.
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the panel without any server call. The grid is unchanged, because nothing is
        /// written to it until a save succeeds.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // There is no state check, so calling this while already idle only clears fields and
            // re-shows the list. Escape in idle state is routed to cmd_close instead.
            m_estado = e_estado.e_estado_none;

            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Builds the search text from key presses on the grid. Nothing is sent to the server until
        /// Enter is pressed while a search is pending.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared as an integer with Keys values: Back is 8, Enter is 13 and
            // Escape is 27.
            int tecla = e.KeyChar;
            // The grid itself captures typing for the search box, because txt_buscar is disabled.
            // The first edit empties the grid so a stale list is not shown before Enter reloads
            // it.
            if (tecla == (int)Keys.Back)
            {
                if (!pendiente)
                {
                    grid_lista.DataSource = new DataTable();
                }

                pendiente = true;

                // Backspace on an empty search text changes nothing but still marks the search as
                // pending.
                if (txt_buscar.Text.Length > 1)
                {
                    // For example, ABC becomes AB, and a single character becomes the empty string
                    // in the next branch.
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente)
            {
                // Enter reloads only when text has changed since the last request. A repeated
                // Enter with nothing new typed does nothing.
                GridLista_Cargar();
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
                if (!pendiente)
                {
                    grid_lista.DataSource = new DataTable();
                }

                // Uppercased to match the Upper casing of txt_buscar.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }

            // Every key is consumed, so the grid's own AutoSearch never receives these characters.
            e.Handled = true;
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the window position.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared KeyDown handler for the fields of the data panel, which passes each key to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the audit view for the selected record. It does not check m_estado, but F10
        /// reaches it only when idle, and its button is visible only to administrators.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                string doc, aut;
                int estb, loc;

                doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                aut = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                estb = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                loc = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);

                // The reference joins document, authorization, establishment and outlet. For
                // example, R, 1234567890, 1 and 2 give R-1234567890-001-002.
                clscom.AuditoriaVer("CM", "AUTORIZACIONES", 0, doc + "-" + aut + "-" + estb.ToString("000") + "-" + loc.ToString("000"), 0);
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Recolors after every scroll, because AfterScroll styles only the rows in view.
        /// </summary>
        private void GridLista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Colors each row in view by its end date. GridLista_Cargar also calls it right after
        /// binding.
        /// </summary>
        private void AfterScroll()
        {
            // Only the visible rows are recolored. This runs again on every scroll, so rows
            // outside the view keep whatever style they had. The comparison uses the date part of
            // now.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // Both bounds are inclusive, so the last partly visible row is colored too.
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                    // The comparison is strict, so an end date equal to today counts as current
                    // and the row stays blue.
                    if (Mycls.todate(grid_lista[i, "auth_fechafin"]) < DateTime.Now.Date)
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }

        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digit characters 0-9 and backspace (code 8) reach the text box.
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void combo_tipo_RowChange(object sender, EventArgs e)
        {
            // Applies only while creating a record. In modif state the type combo is disabled and
            // the loaded number is kept. Switching to physical clears the field so a real
            // ten-digit number must be typed.
            if (m_estado == e_estado.e_estado_crear)
            {
                if (combo_tipo.SelectedIndex == 0)
                {
                    txt_autorizacion.Text = "0000000000";
                    txt_autorizacion.Enabled = false;
                }
                else
                {
                    txt_autorizacion.Text = "";
                    txt_autorizacion.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Standard form disposal. components is released only when managed resources are being
        /// disposed, and then the base Form disposes its controls.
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
        /// Builds the three panels and their controls and wires every event handler used above.
        /// panel_datos starts hidden and the key fields start disabled, which is the idle layout.
        /// KeyPreview is set so the form's KeyDown sees shortcuts first. The grid starts with only
        /// its header row, with AutoGenerateColumns off and editing disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_mant_authdocs_old));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.txt_fecha_fin = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha_ini = new C1.Win.C1Input.C1DateEdit();
            this.txt_num_fin = new C1.Win.C1Input.C1NumericEdit();
            this.txt_num_ini = new C1.Win.C1Input.C1NumericEdit();
            this.txt_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_local = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(579, 623);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_auditoria);
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(631, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new System.Drawing.Point(437, 5);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 208;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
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
            this.cmd_close.Location = new System.Drawing.Point(532, 5);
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
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.combo_documento);
            this.panel_datos.Controls.Add(this.txt_fecha_fin);
            this.panel_datos.Controls.Add(this.txt_fecha_ini);
            this.panel_datos.Controls.Add(this.txt_num_fin);
            this.panel_datos.Controls.Add(this.txt_num_ini);
            this.panel_datos.Controls.Add(this.txt_estab);
            this.panel_datos.Controls.Add(this.txt_local);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.txt_autorizacion);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(631, 292);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(51, 170);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(194, 170);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 13;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.label1.Text = "Documento:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_documento
            // 
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 0;
            this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.Enabled = false;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
            this.combo_documento.ItemHeight = 15;
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(118, 11);
            this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(147, 20);
            this.combo_documento.TabIndex = 1;
            this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // 
            // txt_fecha_fin
            // 
            this.txt_fecha_fin.AutoSize = false;
            this.txt_fecha_fin.BackColor = System.Drawing.Color.White;
            this.txt_fecha_fin.Calendar.DayNameLength = 1;
            this.txt_fecha_fin.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_fin.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha_fin.EditMask = "##/##/####";
            this.txt_fecha_fin.ExitOnLastChar = true;
            this.txt_fecha_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_fin.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_fin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha_fin.Location = new System.Drawing.Point(211, 130);
            this.txt_fecha_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha_fin.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_fin.Name = "txt_fecha_fin";
            this.txt_fecha_fin.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha_fin.TabIndex = 9;
            this.txt_fecha_fin.Tag = null;
            this.txt_fecha_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha_fin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha_fin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha_ini
            // 
            this.txt_fecha_ini.AutoSize = false;
            this.txt_fecha_ini.BackColor = System.Drawing.Color.White;
            this.txt_fecha_ini.Calendar.DayNameLength = 1;
            this.txt_fecha_ini.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_ini.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha_ini.EditMask = "##/##/####";
            this.txt_fecha_ini.ExitOnLastChar = true;
            this.txt_fecha_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_ini.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_ini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha_ini.Location = new System.Drawing.Point(117, 130);
            this.txt_fecha_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha_ini.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_ini.Name = "txt_fecha_ini";
            this.txt_fecha_ini.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha_ini.TabIndex = 8;
            this.txt_fecha_ini.Tag = null;
            this.txt_fecha_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            this.txt_num_fin.Location = new System.Drawing.Point(211, 106);
            this.txt_num_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_num_fin.MaxLength = 9;
            this.txt_num_fin.Name = "txt_num_fin";
            this.txt_num_fin.NullText = "0";
            this.txt_num_fin.Size = new System.Drawing.Size(74, 20);
            this.txt_num_fin.TabIndex = 7;
            this.txt_num_fin.Tag = null;
            this.txt_num_fin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_num_fin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_num_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            this.txt_num_ini.Location = new System.Drawing.Point(117, 106);
            this.txt_num_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_num_ini.MaxLength = 9;
            this.txt_num_ini.Name = "txt_num_ini";
            this.txt_num_ini.NullText = "0";
            this.txt_num_ini.Size = new System.Drawing.Size(74, 20);
            this.txt_num_ini.TabIndex = 6;
            this.txt_num_ini.Tag = null;
            this.txt_num_ini.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_num_ini.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_num_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            this.txt_estab.DisabledForeColor = System.Drawing.SystemColors.GrayText;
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
            this.txt_estab.Location = new System.Drawing.Point(118, 82);
            this.txt_estab.Margin = new System.Windows.Forms.Padding(2);
            this.txt_estab.MaxLength = 3;
            this.txt_estab.Name = "txt_estab";
            this.txt_estab.NullText = "0";
            this.txt_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_estab.TabIndex = 4;
            this.txt_estab.Tag = null;
            this.txt_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_estab.Value = ((short)(0));
            this.txt_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            this.txt_local.DisabledForeColor = System.Drawing.SystemColors.GrayText;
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
            this.txt_local.Location = new System.Drawing.Point(149, 82);
            this.txt_local.Margin = new System.Windows.Forms.Padding(2);
            this.txt_local.MaxLength = 3;
            this.txt_local.Name = "txt_local";
            this.txt_local.NullText = "0";
            this.txt_local.Size = new System.Drawing.Size(27, 20);
            this.txt_local.TabIndex = 5;
            this.txt_local.Tag = null;
            this.txt_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_local.Value = ((short)(0));
            this.txt_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_local.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(9, 106);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "# Inicial/Final:";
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
            this.Label11.Text = "Tipo autorización:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoDropDown = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 0;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.Enabled = false;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.ItemHeight = 15;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(118, 35);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(147, 20);
            this.combo_tipo.TabIndex = 2;
            this.combo_tipo.RowChange += new System.EventHandler(this.combo_tipo_RowChange);
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.AcceptsEscape = false;
            this.txt_autorizacion.AutoSize = false;
            this.txt_autorizacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_autorizacion.Enabled = false;
            this.txt_autorizacion.Location = new System.Drawing.Point(118, 58);
            this.txt_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_autorizacion.MaxLength = 10;
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.NumericInput = false;
            this.txt_autorizacion.Size = new System.Drawing.Size(112, 20);
            this.txt_autorizacion.TabIndex = 3;
            this.txt_autorizacion.Tag = null;
            this.txt_autorizacion.TextDetached = true;
            this.txt_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_autorizacion.WordWrap = false;
            this.txt_autorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_autorizacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_autorizacion_KeyPress);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(9, 58);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(104, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "# Autorización:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(9, 82);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(104, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Establec./Local";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(9, 130);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(104, 20);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Fecha inicial/final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(631, 335);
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
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = "8,0,0,0,0,95,Columns:";
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(622, 299);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // comp_mant_authdocs_old
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 715);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_mant_authdocs_old";
            this.ShowInTaskbar = false;
            this.Text = "Compras: Autorización de documentos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
