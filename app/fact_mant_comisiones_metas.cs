/*
 * Maintains the commission tiers of each salesperson against the srv_fact server service. The list
 * of salespeople is fetched by Lista_Cargar when the form is shown. Modificar fetches one
 * salesperson's tiers into grid_detalle, and Grabar rebuilds them from the grid rows and posts
 * them. Eliminar posts a delete for the salesperson in the selected list row. The field m_estado
 * decides which commands and function keys act, edited decides whether Cancelar asks for
 * confirmation, and last_vendedor holds the header number between lookups. Detail rows numbered
 * zero are placeholders: the save skips them, and the leave, selection-change and key handlers
 * remove or refill them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api {
    /// <summary>
    /// Maintenance form for the commission tiers of each salesperson. Browse mode shows panel_lista
    /// and panel_comandos. New and edit mode show panel_datos instead, and m_estado records which
    /// mode is active.
    /// </summary>
    public class fact_mant_comisiones_metas : Form {
        /// <summary>
        /// COMOMPONENTES VISUALES DEL FORMULARIO
        /// </summary>
        #region Código generado

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Spinner started before each server call and stopped once the call and its handling
        /// finish.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;

        internal Panel panel_datos;

        /// <summary>
        /// The code reaches these columns by the names meta_id, meta_descripcion, meta_minimo,
        /// meta_maximo, meta_comision and meta_usarref. Tab-separated AddItem text and writes to
        /// column 0 treat meta_id as the first column and meta_descripcion as the second.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

        internal Label Label8;

        /// <summary>
        /// Numeric header field for the salesperson number. Its Value is read through Mycls.tolng,
        /// and only Nuevo enables it.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;

        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;

        internal Panel panel_lista;

        /// <summary>
        /// Disabled search box that only grid_Lista_KeyPress fills. Its text is sent as the buscar
        /// parameter of every list load.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;

        /// <summary>
        /// Read-only list with whole-row selection. Its DataSource is replaced on each load, and
        /// its meta_vendedor column is the key used by Modificar and Eliminar.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

        internal Panel panel_comandos;

        internal tormerix.sam_button cmd_cancelar;

        internal tormerix.sam_button cmd_grabar;

        internal tormerix.sam_button cmd_eliminar;

        internal tormerix.sam_button cmd_modificar;

        internal tormerix.sam_button cmd_nuevo;

        internal tormerix.sam_button cmd_close;
        #endregion

        /// <summary>
        /// Holds e_estado_none in browse mode, e_estado_crear after Nuevo and e_estado_modificar
        /// after a successful Modificar. Only a successful save or a cancel puts it back to none.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True while typed search text has changed but has not yet been sent to the server with
        /// Enter.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// Last salesperson number accepted in the header. It is restored when the typed number is
        /// zero or the lookup fails.
        /// </summary>
        private long last_vendedor;
        /// <summary>
        /// Set by any finished detail cell edit and by an F3 row delete. Nuevo and Modificar reset
        /// it to false, and only cmd_cancelar_Click reads it.
        /// </summary>
        private bool edited;
        /// <summary>
        /// Single helper instance used for every server call, message box and employee lookup in
        /// the form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_comisiones_metas() {
            this.InitializeComponent();
        }

        #region EVENTOS DEL FORMULARIO
        /// <summary>
        /// Wired to Load. It restores the per-user window position stored under the form's Name and
        /// keeps the current position when nothing was stored.
        /// </summary>
        private void fact_mant_descuentos_pos_Load(object sender, EventArgs e) {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Fixed sizes set at load replace the designer's client height of 647.
            this.Height = 480;
            this.panel_lista.Height = 400;
            this.m_estado = e_estado.e_estado_none;
        }

        /// <summary>
        /// Wired to Shown. The first load sends an empty search and does not try to keep a row
        /// position.
        /// </summary>
        private void fact_mant_descuentos_pos_Shown(object sender, EventArgs e) {
            this.Lista_Cargar(false);
            this.grid_lista.Focus();
        }

        private void fact_mant_descuentos_pos_FormClosed(object sender, FormClosedEventArgs e) {
            // The position is not saved while minimized, because Left and Top then hold off-screen
            // values that would be restored next time.
            if (this.WindowState != FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is true, so this handler sees keys before the focused control. In edit mode
        /// it ignores F3, F4 and F6, which lets grid_detalle_KeyDown give them their row meanings
        /// there.
        /// </summary>
        private void fact_mant_descuentos_pos_KeyDown(object sender, KeyEventArgs e) {
            // Escape is left alone while a detail cell editor is open, so the editor can cancel
            // its own edit. Otherwise it closes the form in browse mode and cancels in edit mode.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false && (this.grid_detalle.Editor == null)) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (this.m_estado == e_estado.e_estado_none) {
                    this.cmd_close.PerformClick();
                } else {
                    this.cmd_cancelar.PerformClick();
                }
            } else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_eliminar.Enabled && this.m_estado == e_estado.e_estado_none) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_eliminar.PerformClick();
            } else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_nuevo.Enabled && this.m_estado == e_estado.e_estado_none) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_nuevo.PerformClick();
            } else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_modificar.Enabled && this.m_estado == e_estado.e_estado_none) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_modificar.PerformClick();
            } else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (this.m_estado == e_estado.e_estado_none) {
                    this.Lista_Cargar(false);
                } else {
                    this.cmd_grabar.PerformClick();
                }
            }
        }

        /// <summary>
        /// EVENTOS DE LA LISTA.
        /// </summary>
        private async void Lista_Cargar(bool recordarrow) {
            this.loadcircle.Start();
            // With pendiente false, the next typed key empties the list again but keeps extending
            // the current txt_buscar text.
            this.pendiente = false;
            // The position is captured before the reload, because replacing DataSource resets the
            // grid's row and scroll position.
            int lastrow = this.grid_lista.Row;
            int lasttoprow = this.grid_lista.TopRow;
            try {
                // The search text is URL-escaped. An empty box sends "buscar=" with no value.
                string pars = "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);
                var apiresp = await this.clscom.Api_Get("srv_fact", "fact_mant_comisionesmetas_lista", pars, true, e_servidor.local);
                // An invalid response leaves the previous DataSource and row in place.
                if (apiresp.valido) {
                    JObject jsonobj = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // The response is a JSON object whose fact_liq_metas array becomes the list's
                    // DataTable.
                    this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonobj["fact_liq_metas"].ToString());
                    // More than one row means at least one data row below the header.
                    if (this.grid_lista.Rows.Count > 1) {
                        if (recordarrow) {
                            // Row 0 is the header. A saved position is restored only if it still
                            // fits the new row count, and row 1 is already where a fresh load
                            // starts.
                            if ((lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count)) {
                                this.grid_lista.TopRow = lasttoprow;
                            }
                            if ((lastrow > 1 && lastrow < this.grid_lista.Rows.Count)) {
                                this.grid_lista.Row = lastrow;
                            }
                        }
                        // The focus goes back to the first column whenever the list has any data
                        // rows.
                        this.grid_lista.Col = 0;
                    }
                }
            } catch (Exception ex) {
                // Exceptions thrown while deserializing or assigning the data are shown through
                // msgerror_ex, and the spinner is stopped afterwards in either case.
                this.clscom.msgerror_ex(ex);
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// EVENTOS DE LOS CAMPOS.
        /// </summary>
        private void Limpiar_Campos() {
            // Clearing leaves only the header row in the detail grid. Callers that need an
            // editable row must add one afterwards.
            this.txt_vendedor.Value = 0;
            this.txt_vendedor_nombre.Text = "";
            // Keeps only the header row, whatever was loaded before.
            this.grid_detalle.Rows.Count = 1;
        }

        #endregion

        #region EVENTOS DE OPERACIONES
        private void cmd_nuevo_Click(object sender, EventArgs e) {
            // Only browse mode can start a new entry. Any other mode beeps and returns with
            // nothing changed.
            if (this.m_estado != e_estado.e_estado_none) {
                sam3_styles.Beep();
                return;
            }
            this.Limpiar_Campos();
            // Passing 0 appends a placeholder row, so the new set opens with one editable line.
            this.Detalle_AgregarLinea(0);
            this.panel_lista.Visible = false;
            this.panel_comandos.Visible = false;
            this.panel_datos.Visible = true;
            // Only new entries get an editable number; Modificar disables the field, so an
            // existing set keeps its salesperson.
            this.txt_vendedor.Enabled = true;
            this.txt_vendedor.Focus();
            // The mode is set only after the panels are switched. Until then the F-key guards
            // still see browse mode.
            this.m_estado = e_estado.e_estado_crear;
            this.edited = false;
        }

        private async void cmd_modificar_Click(object sender, EventArgs e) {
            // Same browse-mode guard as Nuevo.
            if (this.m_estado != e_estado.e_estado_none) {
                sam3_styles.Beep();
                return;
            }
            try {
                // Row 0 is the header, so this requires a selected data row. Otherwise the click
                // beeps.
                if (this.grid_lista.Row > 0) {
                    // Fields are cleared before the await, so stale tiers never mix with the
                    // loaded ones.
                    this.Limpiar_Campos();
                    this.grid_lista.Focus();
                    this.loadcircle.Start();
                    // The list is keyed by salesperson. The meta_vendedor column of the selected
                    // row identifies the whole set of tiers to load.
                    long id = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "meta_vendedor"]);
                    // Only the salesperson number is sent, as id.
                    var apiresp = await this.clscom.Api_Get("srv_fact", "fact_mant_comisionesmetas_get", "id=" + id.ToString(), true, e_servidor.local);
                    if (apiresp.valido) {
                        JObject jsonobj = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                        // The response's fact_liq_metas array is read as a list of
                        // mod_fact_liq_metas, which may hold tiers and header-only elements.
                        List<SamServer.mod_fact_liq_metas> metas = JsonConvert.DeserializeObject<List<SamServer.mod_fact_liq_metas>>(jsonobj["fact_liq_metas"].ToString());
                        int counter = 1;
                        foreach (SamServer.mod_fact_liq_metas meta in metas) {
                            // The first element alone supplies the header number and name. Every
                            // element is assumed to belong to the same salesperson.
                            if (counter == 1) {
                                this.txt_vendedor.Value = meta.meta_vendedor;
                                this.txt_vendedor_nombre.Text = meta.empl_nombre_comp;
                            }
                            // Elements with meta_id zero fill only the header, so a salesperson
                            // with no tiers still opens with the name shown.
                            if (meta.meta_id > 0) {
                                // The tab-separated text fills meta_id and meta_descripcion. The
                                // other cells are then set by name on the row just appended, which
                                // is always the last one.
                                this.grid_detalle.AddItem(meta.meta_id.ToString() + sam3_core.vbTab + meta.meta_descripcion);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "meta_minimo"] = meta.meta_minimo;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "meta_maximo"] = meta.meta_maximo;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "meta_comision"] = meta.meta_comision;
                                // The flag is shown as display text. Save turns it back into 1 or
                                // 0 by comparing against exactly this string.
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "meta_usarref"] = (meta.meta_usarref == 1 ? "USAR % PRES." : "");
                            }
                            counter += 1;
                        }
                        // There is always at least one editable row, even when the server returned
                        // no tiers.
                        if (this.grid_detalle.Rows.Count == 1) {
                            this.Detalle_AgregarLinea(0);
                        }
                        // The focus goes to the number column of the selected row.
                        this.grid_detalle.Col = 0;
                        this.panel_lista.Visible = false;
                        this.panel_comandos.Visible = false;
                        this.panel_datos.Visible = true;
                        this.txt_vendedor.Enabled = false;
                        this.grid_detalle.Focus();
                        // The mode changes only after a valid response. An invalid one leaves
                        // browse mode with the list still visible.
                        this.m_estado = e_estado.e_estado_modificar;
                        this.edited = false;
                    }
                } else {
                    sam3_styles.Beep();
                }
            } catch (Exception ex) {
                this.clscom.msgerror_ex(ex);
            }
            // Stopped on success, failure and exception alike.
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Deletes the whole set of tiers for the salesperson in the selected list row, after a
        /// yes/no confirmation.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e) {
            if (this.m_estado != e_estado.e_estado_none) {
                sam3_styles.Beep();
                return;
            }
            if (this.grid_lista.Row > 0) {
                this.grid_lista.Focus();
                // A No answer, or an invalid delete response, leaves the list unchanged.
                if (this.clscom.msgyesno("Confirme la eliminación del registro")) {
                    this.loadcircle.Start();
                    long id = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "meta_vendedor"]);
                    // The delete sends no body; the salesperson goes in the id query parameter.
                    var apiresp = await this.clscom.Api_Post(null, "srv_fact", "fact_mant_comisionesmetas_delete", "id=" + id.ToString(), true, e_servidor.local);
                    if (apiresp.valido) {
                        // The row is removed locally instead of reloading, so the cursor stays
                        // near the deleted entry.
                        this.grid_lista.RemoveItem(this.grid_lista.Row);
                    }
                }
                
            } else {
                sam3_styles.Beep();
            }
            // Reached after the confirmation, after a refusal and after the beep, so the spinner
            // always ends stopped here.
            this.loadcircle.Stop();
        }

        private void cmd_close_Click(object sender, EventArgs e) {
            // Closing raises FormClosed, which saves the window position.
            this.Close();
        }
        #endregion

        #region EVENTOS DE EDICION
        /// <summary>
        /// Sends all numbered detail rows as one list for the header salesperson, then returns to
        /// browse mode when the response is valid.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e) {
            try {
                this.loadcircle.Start();
                // Save is refused unless the first detail row is number 1. Only that row is
                // checked; the order or repetition of later numbers is not checked here.
                if (Mycls.toint(this.grid_detalle[1, "meta_id"]) != 1) {
                    this.clscom.msgerror("Las metas deben empezar con el #1.");
                    return;
                }
                List<SamServer.mod_fact_liq_metas> metas = new List<SamServer.mod_fact_liq_metas>();
                // The loop starts at 1 to skip the header and runs to the last row. Example:
                // Rows.Count 4 visits rows 1, 2 and 3.
                for (int x = 1; x <= (this.grid_detalle.Rows.Count - 1); x++) {
                    // Rows whose number is zero or blank are placeholders and are never sent.
                    if (Mycls.toint(this.grid_detalle[x, "meta_id"]) > 0) {
                        SamServer.mod_fact_liq_metas meta = new SamServer.mod_fact_liq_metas();
                        // Every tier takes its salesperson from the header field, not from the
                        // grid.
                        meta.meta_vendedor = Mycls.tolng(this.txt_vendedor.Value);
                        // The number is sent as it stands in the grid, so gaps such as 1, 2, 5
                        // reach the server unchanged.
                        meta.meta_id = Mycls.toint(this.grid_detalle[x, "meta_id"]);
                        // Descriptions pass through Mycls.stringfix with a length of 30 before
                        // sending.
                        meta.meta_descripcion = Mycls.stringfix(this.grid_detalle[x, "meta_descripcion"], 30);
                        // Minimum, maximum and commission go through Mycls.todec, and the code
                        // makes no check of their order or range.
                        meta.meta_minimo = Mycls.todec(this.grid_detalle[x, "meta_minimo"]);
                        meta.meta_maximo = Mycls.todec(this.grid_detalle[x, "meta_maximo"]);
                        meta.meta_comision = Mycls.todec(this.grid_detalle[x, "meta_comision"]);
                        // This must match the text written when loading. For example, "USAR %
                        // PRES." becomes 1 and an empty cell becomes 0.
                        meta.meta_usarref = (Convert.ToString(this.grid_detalle[x, "meta_usarref"]) == "USAR % PRES." ? 1 : 0);
                        metas.Add(meta);
                    }
                }
                // The esnuevo flag is "1" only when the form entered edit mode through Nuevo.
                var apiresp = await this.clscom.Api_Post(metas, "srv_fact", "fact_mant_comisionesmetas_save", "esnuevo=" + (this.m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (apiresp.valido) {
                    // Lista_Cargar is async void and is not awaited, so the state reset below runs
                    // before the reload finishes. Passing true asks it to keep the previous row
                    // and scroll position.
                    this.Lista_Cargar(true);
                    this.m_estado = e_estado.e_estado_none;
                    this.Limpiar_Campos();
                    this.panel_datos.Visible = false;
                    this.panel_lista.Visible = true;
                    this.panel_comandos.Visible = true;
                    this.grid_lista.Focus();
                } else {
                    // After an invalid response the edit mode and grid contents stay as they were,
                    // so the user can correct and save again.
                    this.grid_detalle.Focus();
                }
            } catch (Exception ex) {
                this.clscom.msgerror_ex(ex);
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Leaves edit mode without contacting the server, after a confirmation when something was
        /// edited.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e) {
            // The edited flag is set by any finished cell edit and by deleting a detail row with
            // F3. Without it, cancelling asks no question.
            if (this.edited) {
                if (!this.clscom.msgyesno("Desea perder los cambios?")) {
                    return;
                }
            }
            // The mode is reset before the fields are cleared, and edited keeps its value until
            // the next Nuevo or Modificar resets it.
            this.m_estado = e_estado.e_estado_none;
            this.Limpiar_Campos();
            this.panel_datos.Visible = false;
            this.panel_lista.Visible = true;
            this.panel_comandos.Visible = true;
            this.grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            // Same call txt_id_KeyDown makes for keys other than F5.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void grid_lista_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Type-to-search on the list. Keys build the text in txt_buscar and the list is emptied on
        /// the first key. Enter then sends the search, and keycode 8 (backspace) trims the last
        /// character.
        /// </summary>
        private void grid_Lista_KeyPress(object sender, KeyPressEventArgs e) {
            // KeyChar is compared as its character code. Backspace, Enter and printable keys each
            // take a different branch.
            int keycode = e.KeyChar;
            if (keycode == (int)Keys.Back) {
                if (!this.pendiente) {
                    // The list is emptied only on the first key of a new search, so rows for the
                    // old text are not shown while the new text is typed.
                    this.grid_lista.DataSource = new DataTable();
                }
                this.pendiente = true;
                // Example: "ABC" becomes "AB", "A" becomes "", and an empty box stays empty while
                // still marking a search as pending.
                if (this.txt_buscar.Text.Length > 1) {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                } else if (this.txt_buscar.Text.Length == 1) {
                    this.txt_buscar.Text = "";
                }
            } else if (keycode == (int)Keys.Enter && this.pendiente) {
                this.Lista_Cargar(false);
                this.pendiente = false;
            } else if (keycode != (int)Keys.Enter || this.pendiente) {
                // Codes 48 to 122 run from '0' to 'z' in Unicode, including the punctuation
                // between them. Space and other keys are ignored.
                if (keycode >= 48 && keycode <= 122) {
                    if (!this.pendiente) {
                        this.grid_lista.DataSource = new DataTable();
                    }
                    // Example: typing 'a' after "B" gives "BA", since each added character is
                    // upper-cased.
                    this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                    this.pendiente = true;
                }
            }
            // Every key is marked handled so the grid does not act on it as well.
            e.Handled = true;
        }

        /// <summary>
        /// Called when a cell editor is about to open. Only the description column is changed.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if (this.grid_detalle.Cols[e.Col].Name == "meta_descripcion") {
                TextBox t = this.grid_detalle.Editor as TextBox;
                // Descriptions are typed in upper case. This assumes the editor for this column is
                // a TextBox.
                t.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            // Any finished edit counts, even one that leaves the value as it was.
            this.edited = true;
        }

        /// <summary>
        /// Runs when the focus leaves the detail grid, which includes moving to the Grabar or
        /// Cancelar buttons.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e) {
            // Row 0 is the header and is never removed.
            if (this.grid_detalle.Row > 0) {
                // Leaving the grid drops the current row only when it is entirely blank: no number
                // and zero minimum, maximum and commission. A row with text but no number stays.
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "meta_id"]) == 0 && Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "meta_minimo"]) == 0 && Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "meta_maximo"]) == 0 && Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "meta_comision"]) == 0) {
                    this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                }
            }
        }

        /// <summary>
        /// Removes numberless rows as the cursor leaves them, so placeholders do not pile up while
        /// moving around the grid.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
            // This runs only when the selected row changes, not when moving between cells of one
            // row.
            if (e.OldRange.r1 != e.NewRange.r1) {
                // Range check on the old row, since a removal can leave it past the last row.
                if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= this.grid_detalle.Rows.Count - 1) {
                    // Rows added by Detalle_AgregarLinea hold an empty string, not null. So any
                    // such row still without a number is removed as soon as the cursor leaves it,
                    // and every later row shifts up by one.
                    if (this.grid_detalle[e.OldRange.r1, "meta_descripcion"] != null) {
                        if (Mycls.toint(this.grid_detalle[e.OldRange.r1, "meta_id"]) == 0) {
                            this.grid_detalle.RemoveItem(e.OldRange.r1);
                        }
                    }
                }
            }
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e) {
            // Escape with no Ctrl or Alt is swallowed here, so the grid itself does not act on it.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false) {
                e.Handled = true;
                e.SuppressKeyPress = true;
            } else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts a blank row above the current one, but only when the current row
                // already has a number.
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "meta_id"]) > 0) {
                    this.Detalle_AgregarLinea(this.grid_detalle.Row);
                    // The cursor is put on the number column of the inserted row, ready for its
                    // number.
                    this.grid_detalle.Col = Convert.ToInt32(this.grid_detalle.Cols["meta_id"].Index);
                }
            } else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 removes the current row only if it has a number; placeholder rows are left to
                // the leave and selection-change handlers.
                if (this.grid_detalle.Row > 0) {
                    if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "meta_id"]) > 0) {
                        this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                        // After a delete the grid is never left with only the header. A blank row
                        // is added and selected.
                        if (this.grid_detalle.Rows.Count == 1) {
                            this.Detalle_AgregarLinea(0);
                            this.grid_detalle.Select(this.grid_detalle.Rows.Count - 1, 0);
                        }
                        this.edited = true;
                    }
                }
            } else if (e.KeyCode == Keys.Down && e.Control == false && e.Alt == false && e.Shift == false && ((this.grid_detalle.Row) == (this.grid_detalle.Rows.Count - 1) && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "meta_id"]) > 0)) {
                this.Detalle_AgregarLinea(0);
                this.grid_detalle.Select(this.grid_detalle.Rows.Count - 1, 0);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Row 0 is the header and can never be an insert position, so 0 means append. Any other
        /// value inserts at that index. In both cases the new row ends up selected in column 0.
        /// </summary>
        private void Detalle_AgregarLinea(int row) {
            if (row == 0) {
                this.grid_detalle.AddItem("");
                // A number of zero marks the row as an unfilled placeholder for the save, leave
                // and selection-change rules.
                this.grid_detalle[this.grid_detalle.Rows.Count - 1, 0] = 0;
                this.Detalle_ResetLinea(this.grid_detalle.Rows.Count - 1);
                this.grid_detalle.Select(this.grid_detalle.Rows.Count - 1, 0);
            } else {
                // Inserting at an index pushes the existing row at that index down by one.
                this.grid_detalle.AddItem("", row);
                this.grid_detalle[row, 0] = 0;
                this.Detalle_ResetLinea(row);
                this.grid_detalle.Select(row, 0);
            }
        }

        /// <summary>
        /// Writes the defaults for a fresh row. meta_usarref is left as AddItem created it, which
        /// the save reads as 0.
        /// </summary>
        private void Detalle_ResetLinea(int row) {
            this.grid_detalle[row, "meta_descripcion"] = "";
            this.grid_detalle[row, "meta_minimo"] = 0;
            this.grid_detalle[row, "meta_maximo"] = 0;
            this.grid_detalle[row, "meta_comision"] = 0;
        }
        #endregion

        #region EVENTOS DE CAMPOS
        /// <summary>
        /// Wired to txt_vendedor.KeyDown, so F5 picks the salesperson for the header.
        /// </summary>
        private void txt_id_KeyDown(object sender, KeyEventArgs e) {
            // F5 opens the employee picker unless the field is read-only. Any other key goes to
            // the shared key handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && !this.txt_vendedor.ReadOnly) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The picker's result reports success with encontrado equal to 1 and carries the
                // chosen number and full name.
                var x = this.clscom.Lista_Empleados(true, false, 0);
                if (x.encontrado == 1) {
                    // last_vendedor is set before Value, so the Validated handler then sees equal
                    // numbers and does not run a second lookup.
                    this.last_vendedor = x.empl_numero;
                    this.txt_vendedor.Value = x.empl_numero;
                    this.txt_vendedor_nombre.Text = x.empl_nombre_comp;
                    // After a pick, the focus moves to the next control, as if the user had
                    // tabbed.
                    SendKeys.Send("{TAB}");
                }
            } else {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Example: with last_vendedor 5, typing 12 looks up 12. If 12 is found, its name is shown
        /// and 12 is kept; if not, an error is shown and the field returns to 5.
        /// </summary>
        private void txt_vendedor_Validated(object sender, EventArgs e) {
            // The lookup runs only when the number differs from the last accepted one. A zero
            // first brings the previous value back, then the lookup runs again on that value.
            if (this.last_vendedor != Mycls.tolng(this.txt_vendedor.Value)) {
                if (Mycls.tolng(this.txt_vendedor.Value) == 0) {
                    this.txt_vendedor.Value = this.last_vendedor;
                }
                this.EncontrarVendedor();
            }
        }

        /// <summary>
        /// Called without await, so the Validated handler returns before the lookup ends and the
        /// name appears later.
        /// </summary>
        private async void EncontrarVendedor() {
            // The server lookup uses the field's current Value, which may already be the restored
            // previous number.
            var x = await this.clscom.Search_Empleado(this.txt_vendedor.Value, true, false, 0, true);
            if (x.encontrado == 1) {
                this.txt_vendedor_nombre.Text = x.empl_nombre_comp;
            } else {
                this.clscom.msgerror("Código de vendedor no es válido");
                this.txt_vendedor.Value = this.last_vendedor;
            }
            // The accepted value is updated after both outcomes. After a failure it equals the
            // restored previous number.
            this.last_vendedor = Mycls.tolng(this.txt_vendedor.Value);
        }
        #endregion

        /// <summary>
        /// The designer components container is disposed only on explicit disposal, and the base
        /// Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region INICIALIZAR COMPONENTES
        /// <summary>
        /// INICIA LOS COMPONENTES Y LAS PROPIEDADES DEL FORMULARIO.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_comisiones_metas));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_datos = new Panel();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Label8 = new Label();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.panel_lista = new Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos = new Panel();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grid_detalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
            this.panel_comandos.SuspendLayout();
            this.SuspendLayout();
            //
            //_loadcircle
            //
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(549, 4);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.TabIndex = 193;
            this.loadcircle.TabStop = false;
            //
            //panel_datos
            //
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.grid_detalle);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.txt_vendedor);
            this.panel_datos.Controls.Add(this.txt_vendedor_nombre);
            this.panel_datos.Dock = DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 130);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(601, 354);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            //
            //cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(314, 266);
            this.cmd_cancelar.Margin = new Padding(2, 2, 2, 2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            //
            //cmd_grabar
            //
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(133, 266);
            this.cmd_grabar.Margin = new Padding(2, 2, 2, 2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 8;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            //
            //grid_detalle
            //
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackColor = System.Drawing.Color.White;
            this.grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(9, 36);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(584, 221);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 7;
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.KeyDown += new KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new EventHandler(this.grid_detalle_Leave);
            //
            //Label8
            //
            this.Label8.BorderStyle = BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(9, 8);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(71, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "Vendedor:";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;
            //
            //txt_vendedor
            //
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_vendedor.CustomFormat = "00;00; ";
            this.txt_vendedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_vendedor.EditFormat.CustomFormat = "######0";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_vendedor.Enabled = false;
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new Padding(0, 0, 0, 0);
            this.txt_vendedor.Location = new System.Drawing.Point(85, 8);
            this.txt_vendedor.Margin = new Padding(2, 2, 2, 2);
            this.txt_vendedor.MaxLength = 3;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new System.Drawing.Size(59, 20);
            this.txt_vendedor.TabIndex = 1;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = HorizontalAlignment.Right;
            this.txt_vendedor.Value = new decimal(new int[] {0, 0, 0, 0});
            this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new KeyEventHandler(this.txt_id_KeyDown);
            this.txt_vendedor.Validated += new EventHandler(this.txt_vendedor_Validated);
            //
            //txt_vendedor_nombre
            //
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vendedor_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(148, 8);
            this.txt_vendedor_nombre.Margin = new Padding(2, 2, 2, 2);
            this.txt_vendedor_nombre.MaxLength = 120;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(377, 20);
            this.txt_vendedor_nombre.TabIndex = 5;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor_nombre.WordWrap = false;
            //
            //panel_lista
            //
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(601, 130);
            this.panel_lista.TabIndex = 191;
            //
            //txt_buscar
            //
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_buscar.Location = new System.Drawing.Point(7, 4);
            this.txt_buscar.Margin = new Padding(2, 2, 2, 2);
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
            //grid_lista
            //
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(6, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(590, 94);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.grid_Lista_KeyPress);
            //
            //panel_comandos
            //
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Dock = DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 603);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(601, 44);
            this.panel_comandos.TabIndex = 194;
            //
            //cmd_close
            //
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(501, 3);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 202;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new EventHandler(this.cmd_close_Click);
            //
            //cmd_eliminar
            //
            this.cmd_eliminar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(197, 4);
            this.cmd_eliminar.Margin = new Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 201;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);
            //
            //cmd_modificar
            //
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(101, 4);
            this.cmd_modificar.Margin = new Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 200;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            //
            //cmd_nuevo
            //
            this.cmd_nuevo.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 4);
            this.cmd_nuevo.Margin = new Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 199;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);
            //
            //fact_mant_comisiones_metas
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 647);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_mant_comisiones_metas";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Tabla de metas (Comisiones)";
            this.FormClosed += new FormClosedEventHandler(this.fact_mant_descuentos_pos_FormClosed);
            this.Load += new EventHandler(this.fact_mant_descuentos_pos_Load);
            this.Shown += new EventHandler(this.fact_mant_descuentos_pos_Shown);
            this.KeyDown += new KeyEventHandler(this.fact_mant_descuentos_pos_KeyDown);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grid_detalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
            this.panel_comandos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
